// Stand-in for the runtime's numeric conversion helpers (VL.Lib.Primitive.IntegerConversions): only the members the files call.
namespace VL.Lib.Primitive
{
    public static class IntegerConversions
    {
        /// <summary>Narrows a double to float.</summary>
        public static float ToFloat32(double input) => (float)input;
    }
}
