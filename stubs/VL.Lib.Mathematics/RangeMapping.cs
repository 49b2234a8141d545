// Stand-in for the runtime's RangeMapping enum (VL.Lib.Mathematics): how a value outside a range is brought back into it.
namespace VL.Lib.Mathematics
{
    public enum RangeMapping { Ignore, Clamp, Wrap, Mirror }
}
