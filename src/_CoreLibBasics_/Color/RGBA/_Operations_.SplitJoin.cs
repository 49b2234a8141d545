/*
 * Converts between a Color4 and its four float channels in both directions. Split reads R, G, B
 * and A, and Join passes them to the Color4 constructor in that order.
 */
namespace _CoreLibBasics_.Color.RGBA
{
    public static partial class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fq2d8Lh0NzTr5VbXs1WcKe"), global::VL.Core.CompilerServices.Name("RGBA (Split)")]
        public static void RGBA_Split([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Color4 Input_In, [global::VL.Core.Import.Pin(Name = "Red")] out float Red_Out, [global::VL.Core.Import.Pin(Name = "Green")] out float Green_Out, [global::VL.Core.Import.Pin(Name = "Blue")] out float Blue_Out, [global::VL.Core.Import.Pin(Name = "Alpha")] out float Alpha_Out)
        {
            // Channels are copied one by one with no scaling, so a value such as 0.25 comes out as
            // 0.25.
            Red_Out = Input_In.R;
            Green_Out = Input_In.G;
            Blue_Out = Input_In.B;
            Alpha_Out = Input_In.A;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "M3wYg7RcQ1vKbXo9Tn5HjA"), global::VL.Core.CompilerServices.Name("RGBA (Join)")]
        public static void RGBA_Join([global::VL.Core.Import.Pin(Name = "Red")] float Red_In, [global::VL.Core.Import.Pin(Name = "Green")] float Green_In, [global::VL.Core.Import.Pin(Name = "Blue")] float Blue_In, [global::VL.Core.Import.Pin(Name = "Alpha")] float Alpha_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            // No clamping is done, so channels outside 0 to 1 pass through, and Split after Join
            // returns the same four numbers.
            Output_Out = new global::Stride.Core.Mathematics.Color4(Red_In, Green_In, Blue_In, Alpha_In);
        }
    }
}
