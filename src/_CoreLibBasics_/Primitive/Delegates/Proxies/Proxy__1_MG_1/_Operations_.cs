// A proxy hands out one delegate that stays the same while the delegate behind it is swapped every frame.
namespace _CoreLibBasics_.Primitive.Delegates.Proxies.Proxy__1_MG_1
{
    public static class _Operations_
    {
        /// <summary>
        /// Every call builds a distinct FuncProxy&lt;T, TResult&gt;; no Target is assigned here.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "rdkXuE19aw6ixjY90vprsS", Name = "Create")]
        public static void Create<T, TResult>([global::VL.Core.Import.Pin(Name = "Node Context")] global::VL.Core.NodeContext Node_Context_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.Proxies.FuncProxy<T, TResult> Output_Out)
        {
            Output_Out = new global::VL.Lib.Proxies.FuncProxy<T, TResult>();
        }

        /// <summary>
        /// Sets Func_In as the Target of the existing proxy and hands back that proxy and its Proxy
        /// member, so downstream code keeps the proxy's delegate instead of the one supplied on
        /// this call.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "INepqW5LEuRyCHW61ezCaX", Name = "Update")]
        public static void Update<T, TResult>([global::VL.Core.Import.Pin(Name = "Input")] global::VL.Lib.Proxies.FuncProxy<T, TResult> Input_In, [global::VL.Core.Import.Pin(Name = "Func")] global::System.Func<T, TResult> Func_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.Proxies.FuncProxy<T, TResult> Output_Out, [global::VL.Core.Import.Pin(Name = "Func")] out global::System.Func<T, TResult> Func_Out)
        {
            // The assignment comes first so that the Proxy read two lines below is taken after the
            // proxy already holds this call's Func.
            Input_In.Target = Func_In;
            Output_Out = Input_In;
            Func_Out = Input_In.Proxy;
        }
    }
}
