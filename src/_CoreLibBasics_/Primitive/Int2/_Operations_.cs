/*
 * Converts between two ints and a Stride Int2 vector. The two methods are inverses of each other:
 * Int2_Split applied to Int2_Create(3, -4) yields X 3 and Y -4.
 */
namespace _CoreLibBasics_.Primitive.Int2
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "whJf80foxShIwAbDsOQPX5", Name = "Int2_Create")]
        public static void Int2_Create([global::VL.Core.Import.Pin(Name = "X")] int X_In, [global::VL.Core.Import.Pin(Name = "Y")] int Y_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Int2 Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.Int2(X_In, Y_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "dzq7kgGpXZFSZmEaBCK9YF", Name = "Int2_Split")]
        public static void Int2_Split([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Int2 Input_In, [global::VL.Core.Import.Pin(Name = "X")] out int X_Out, [global::VL.Core.Import.Pin(Name = "Y")] out int Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }
    }
}
