/*
 * Returns the app host's VL factory as a node, and lets a factory produce the default value for a
 * type chosen at runtime.
 */
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection.IVLFactory
{
    public static class _Operations_
    {
        /// <summary>
        /// The factory of the current app host.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "LJVAWX9OewVn1BqkVCXo2x"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Core.IVLFactory CreateDefault_H() => global::VL.Core.AppHost.CurrentOrGlobal.Factory;

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "S2FJa31D8uYgnqyOgN65bo"), global::VL.Core.CompilerServices.Name("GetDefaultValue")]
        public static void GetDefaultValue([Pin(Name = "Input", IsState = true)] global::VL.Core.IVLFactory Input_In, [Pin(Name = "Type")] global::System.Type Type_In, [Pin(Name = "Output", IsState = true)] out global::VL.Core.IVLFactory Output_Out, [Pin(Name = "Result")] out object Result_Out)
        {
            // The factory passes through unchanged as state, so nodes that use it can be chained
            // in order.
            Output_Out = Input_In;
            // The result is typed object, so a value-type default comes back boxed.
            Result_Out = Input_In.GetDefaultValue(Type_In);
        }
    }
}
