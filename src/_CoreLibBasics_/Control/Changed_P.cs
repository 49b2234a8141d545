/*
 * Creation steps of the Changed node. Both set Value from the type's adaptive default and clear
 * Initialized before any update runs.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Control
{
    public sealed partial class Changed_P<T>
    {
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public Changed_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, bool Changed_On_Create_In) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            // AdM is a struct type argument whose static CreateDefault supplies T's default value,
            // so no instance of AdM is needed.
            AdM.CreateDefault(out var value);
            this.Value = value;
            this.Initialized = false;
            // The first Update reports Unchanged = eq on create, so Changed On Create makes it report a change.
            this.eq_on_create = !Changed_On_Create_In;
            return __instance__;
        }

        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public Changed_P<T> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var __instance__ = this;
            AdM.CreateDefault(out var value);
            this.Value = value;
            this.Initialized = false;
            // Matches what __Create__ sets when Changed On Create is true.
            this.eq_on_create = false;
            return __instance__;
        }
    }
}
