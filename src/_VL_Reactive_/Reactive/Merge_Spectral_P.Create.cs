/*
 * Initializes the state of a spectral merge. Sequence starts from the adaptive default of T2, and
 * a ToObservable_Switch_Factory_C is stored as its child.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Model;

namespace _VL_Reactive_.Reactive
{
    public sealed partial class Merge_Spectral_P<T, T2>
    {
        /// <summary>
        /// The comparison baseline starts as the adaptive default of the sequence type.
        /// </summary>
        [SmellAttribute((SymbolSmell)8)]
        [return: PinAttribute(IsState = true)]
        public Merge_Spectral_P<T, T2> __Create__<AdM>([PinAttribute(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // Throws before any work if the stack is nearly exhausted, so deep nested creation
            // fails early.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            AdM.CreateDefault(out T2 sequence);
            // The factory gets its own sub-context, keyed by document and element id.
            var factory = ToObservable_Switch_Factory_C<T>.Create(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "DCOlhdUrr4BM0qAWudgwLt"));
            Sequence = sequence;
            __p_DCOlhdUrr4BM0qAWudgwLt = factory;
            return this;
        }

        [SmellAttribute((SymbolSmell)8)]
        [return: PinAttribute(IsState = true)]
        public Merge_Spectral_P<T, T2> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            AdM.CreateDefault(out T2 sequence);
            Sequence = sequence;
            // The default variant has no node context, so the factory is made through its own
            // CreateDefault.
            __p_DCOlhdUrr4BM0qAWudgwLt = ToObservable_Switch_Factory_C<T>.CreateDefault();
            return this;
        }
    }
}
