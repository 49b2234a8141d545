// Stand-in for the VL.Model enums that the generated attributes name (pin visibility, pin groups, solution updates).
namespace VL.Model
{
    public enum PinVisibility { Visible, Optional, Hidden, OnlyInspector, OnlyInInspector = OnlyInspector, OnlyInEditMode, OnlyInSpread, Important, Automatic }

    public enum PinGroupKind { None, Regular }

    public enum SolutionUpdateKind { Default }
}
