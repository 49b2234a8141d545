// Stand-in for the runtime's tweener enums of VL.Lib.Mathematics: the easing mode and the transition curve that the
// enum operator nodes (=, !=, &, |, ^) work on.
namespace VL.Lib.Mathematics
{
    public enum TweenerMode { InOut }

    public enum TweenerTransition { Linear, Cubic }
}
