/*
 * Sets up a node built from a splitter node and two HoldLatest holders, one for values of T and
 * one for exceptions. Each child is built in its own sub-context of the node context, keyed by
 * document and element id, and all three are then stored in the instance's fields.
 */
using System;

namespace _VL_Reactive_.Reactive
{
    public sealed partial class HoldLatestError_P<T>
    {
        /// <summary>
        /// Creates the splitter and the two holders: the value holder starts from the adaptive default, the error
        /// holder from the initial result.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public global::_VL_Reactive_.Reactive.HoldLatestError_P<T> __Create__<AdM>([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context, global::System.Exception Initial_Result_In)
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException before any child is built if the stack is
            // nearly used up, which stops runaway nested creation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __splitter__ = new global::VL.Lib.Reactive.SplitterNode<T>(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "DBks4bYdg9IPBezoNkGdhZ"));
            AdM.CreateDefault(out T __default__);
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<T>(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "CauZ4jFOj5yUVCm5md14Ss"), __default__, out var __values__);
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<global::System.Exception>(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "U8TH9RKyVj1ZMpBhviQ3V3"), Initial_Result_In, out var __errors__);
            // The fields are assigned only after all three children exist, so a throw during
            // creation leaves the instance's fields untouched.
            this.__p_DBbz1mSxh6YMSobyUyAwvK = __splitter__;
            this.__p_CaxF9nYHq7rOGFu9pj42Vi = __values__;
            this.__p_U8ET1BOsUw7QOcOofyN4T4 = __errors__;
            return this;
        }
    }
}
