using VL.Core.Import;
using VL.Lib.Basics.Resources;

namespace _CoreLibBasics_.System.Resources
{
    public static class _Operations_
    {
        /// <summary>
        /// Every handle of the output runs the action on its resource before it is handed out.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZNowrkxpMnqHaH3CUaLnwP"), global::VL.Core.CompilerServices.Name("Do")]
        public static void Do<T>([Pin(Name = "Input")] IResourceProvider<T> Input_In, [Pin(Name = "Action")] global::System.Action<T> Action_In, [Pin(Name = "Output")] out IResourceProvider<T> Output_Out)
        {
            Output_Out = Input_In.Do(Action_In);
        }

        /// <summary>
        /// One consumer at a time: a further handle is handed out only after the previous one was released.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lYyhyMu2gkEpSHCSB8qqc7"), global::VL.Core.CompilerServices.Name("ShareSerially")]
        public static void ShareSerially<T>([Pin(Name = "Input")] IResourceProvider<T> Input_In, [Pin(Name = "Output")] out IResourceProvider<T> Output_Out)
        {
            Output_Out = Input_In.ShareSerially();
        }

        /// <summary>
        /// All consumers share one handle, released the given delay after the last consumer let go.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DuvTevTKCuUYT73Ev6np58"), global::VL.Core.CompilerServices.Name("ShareInParallel")]
        public static void ShareInParallel<T>([Pin(Name = "Input")] IResourceProvider<T> Input_In, [Pin(Name = "Delay Disposal In Milliseconds")] int Delay_Disposal_In_Milliseconds_In, [Pin(Name = "Output")] out IResourceProvider<T> Output_Out)
        {
            Output_Out = Input_In.ShareInParallel(Delay_Disposal_In_Milliseconds_In);
        }
    }
}
