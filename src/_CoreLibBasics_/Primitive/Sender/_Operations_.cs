/*
 * Wraps VL.Lib.Experimental.Sender in static node-style operations. One operation builds a sender
 * from a node context, a channel and an initial value. Others dispose it, write its value, or read
 * its channel, value and active flag. Each operation that takes a sender hands the same instance
 * back on its Output pin, so calls can be chained while the caller keeps one reference. In every
 * method here, Sender's first type argument is the channel type and its second is the value type,
 * even where a method names its own type parameters in the other order. Receive needs no instance:
 * it calls the static Sender.Receive with only a context and a channel.
 */
using Lib=VL.Lib;

namespace _CoreLibBasics_.Primitive.Sender
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 32706u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// T2 is the channel type and T the value type, so Intial_Value_In has the same type as the
        /// values later passed to SetValue for this sender.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UUj8vu8o3pFMsx3yvqMPbO", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Create<T2, T>(global::VL.Core.NodeContext Node_Context_In, T2 Channel_In, T Intial_Value_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T2, T> Output_Out)
        {
            // The constructor takes the node context, channel and initial value in that order, and
            // every call creates a new sender.
            var __object__  = new                                                                                                                                                                             global::VL.Lib.Experimental.Sender<T2, T> (Node_Context_In, Channel_In, Intial_Value_In);


            Output_Out = __object__;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BZhI7CmndEuOymVYintP3h", Name = "Dispose")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Dispose<T, T2>(global::VL.Lib.Experimental.Sender<T, T2> Input_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T, T2> Output_Out)
        {
            var Create_SuperContext_TbI = global::VL.Core.NodeContext.Default;

            // Disposal happens before the sender is passed on, so anything connected to Output
            // receives an instance that is already disposed.
            Input_In.Dispose();

            Output_Out = Input_In;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Pv76WDEdWnJOtTslcNamsd", Name = "SetValue")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void SetValue<T2, T>(global::VL.Lib.Experimental.Sender<T2, T> Input_In, T Value_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T2, T> Output_Out)
        {
            var Create_SuperContext_TbI = global::VL.Core.NodeContext.Default;

            // The value is written through the Value property, and the same reference is returned,
            // so a node that reads Value from the output afterwards sees the new value.
            Input_In.Value = Value_In;

            Output_Out = Input_In;
        }

        /// <summary>
        /// Here T is Sender's first type argument, so Channel_Out has the channel type, the same
        /// type that was given as Channel_In to Create.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IEWeZX9aCDhLN3wKYi7CIY", Name = "Channel")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Channel<T, T2>(global::VL.Lib.Experimental.Sender<T, T2> Input_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T, T2> Output_Out, out T Channel_Out)
        {
            static void SubPatchFunction(global::VL.Lib.Experimental.Sender<T, T2> Input_In, out global::VL.Lib.Experimental.Sender<T, T2> Output_Out, out T Channel_Out)
            {
                var Create_SuperContext_TbI = global::VL.Core.NodeContext.Default;



                // Channel is read once, and both out parameters are then assigned from locals,
                // with the input passed through unchanged.
                var __pad_Channel_I_0 = Input_In.Channel;


                var Output_L4O = Input_In;
                var Channel_NEF = __pad_Channel_I_0;

                Output_Out = Output_L4O;
                Channel_Out = Channel_NEF;

            }

            // The local function has the same signature as the outer method, which only forwards
            // its input and both out parameters to it.
            SubPatchFunction(Input_In, out Output_Out, out Channel_Out);
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "V7zg0I52F3BQRpKILEf2ZC", Name = "Value")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Value<T2, T>(global::VL.Lib.Experimental.Sender<T2, T> Input_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T2, T> Output_Out, out T Value_Out)
        {
            static void SubPatchFunction(global::VL.Lib.Experimental.Sender<T2, T> Input_In, out global::VL.Lib.Experimental.Sender<T2, T> Output_Out, out T Value_Out)
            {
                var Create_SuperContext_TbI = global::VL.Core.NodeContext.Default;



                // Value_Out holds whatever the Value property returns at this call, so a later
                // SetValue on the sender does not change this output.
                var __pad_Value_I_0 = Input_In.Value;


                var Output_L4O = Input_In;
                var Value_NEF = __pad_Value_I_0;

                Output_Out = Output_L4O;
                Value_Out = Value_NEF;

            }

            SubPatchFunction(Input_In, out Output_Out, out Value_Out);
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UGnFyTMH6uVNsEFxVTAkry", Name = "Active")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Active<T, T2>(global::VL.Lib.Experimental.Sender<T, T2> Input_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Experimental.Sender<T, T2> Output_Out, out bool Active_Out)
        {
            static void SubPatchFunction(global::VL.Lib.Experimental.Sender<T, T2> Input_In, out global::VL.Lib.Experimental.Sender<T, T2> Output_Out, out bool Active_Out)
            {
                var Create_SuperContext_TbI = global::VL.Core.NodeContext.Default;



                // Active is read once from the given sender and returned beside it, with the
                // sender itself unchanged.
                var __pad_Active_I_0 = Input_In.Active;


                var Output_L4O = Input_In;
                var Active_NEF = __pad_Active_I_0;

                Output_Out = Output_L4O;
                Active_Out = Active_NEF;

            }

            SubPatchFunction(Input_In, out Output_Out, out Active_Out);
        }

        /// <summary>
        /// Reads by channel alone, without a sender reference. Warn_In has a serialized default of
        /// "True" and is passed as the last argument to Sender.Receive.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BxcHvL2aCgOOqs5Y8DhQ98", Name = "Receive")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Receive<T2, T>(global::VL.Core.NodeContext Node_Context_In, T2 Channel_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Warn_In, out T Value_Out, out bool Success_Out)
        {
            // The results land in locals first and are copied to the out parameters only after the
            // call returns.
            global::VL.Lib.Experimental.Sender<T2, T>.Receive(Node_Context_In, Channel_In, out var Value_Out_local, out var Success_Out_local, Warn_In);


            // Both outputs come only from Sender.Receive, and this method adds no checks of its
            // own, so Value_Out should be read together with Success_Out.
            Value_Out = Value_Out_local;
            Success_Out = Success_Out_local;
        }
    }
}
