// Stand-in for the runtime's LinearSpreadAlignment: where the spread generators put Count values inside Width.
namespace VL.Lib.Collections.Spread.SpreadGenerators
{
    public enum LinearSpreadAlignment
    {
        /// <summary>Each value sits in the middle of its cell: Width/Count apart, half a step from either end.</summary>
        Centered,
        /// <summary>Values start at the left end, Width/Count apart.</summary>
        Left,
        /// <summary>Values end at the right end, Width/Count apart.</summary>
        Right,
        /// <summary>Values span the whole Width, first at the left end and last at the right end.</summary>
        Block,
    }
}
