/*
 * Wraps the HoldLatest node in three steps. Create_H builds it with a starting value, Update_H
 * points it at an observable and may reset it, and GetData_H reads what it holds. Each step passes
 * the same instance on as Output, so all three calls work on one object kept as state.
 */
using System;

namespace _VL_Reactive_.Reactive.HoldLatest
{
    /// <summary>
    /// Operations of the HoldLatest node: Update follows an observable, GetData reads the latest value it
    /// pushed and whether one arrived since the previous read.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "q85K4gSzJ9PjZqDBnT1Fpu", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Create"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
        public static void Create_H<T>([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.Pin(Name = "Initial Result")] T Initial_Result, [global::VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::VL.Lib.Reactive.HoldLatest<T> Output)
        {
            // The holder keeps the node context and takes Initial_Result as its starting value.
            Output = new global::VL.Lib.Reactive.HoldLatest<T>(Node_Context, Initial_Result);
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "wcJ9OjFKIvn8vPneXuTxNp", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Update"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
        public static void Update_H<T>([global::VL.Core.Import.Pin(Name = "Input", IsState = true)] global::VL.Lib.Reactive.HoldLatest<T> Input, [global::VL.Core.Import.Pin(Name = "Async Notifications")] IObservable<T> Async_Notifications, [global::VL.Core.Import.Pin(Name = "Reset")] bool Reset, [global::VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::VL.Lib.Reactive.HoldLatest<T> Output)
        {
            // An Update on a missing holder creates one in the current root context with the
            // type's default as starting value, so Update works even when Create was never called.
            Input ??= new global::VL.Lib.Reactive.HoldLatest<T>(global::VL.Core.NodeContext.CurrentRoot, default);
            Input.Update(Async_Notifications, Reset);
            Output = Input;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "IUAlwBxTuhXPSqynCbhlLm", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("GetData"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
        public static void GetData_H<T>([global::VL.Core.Import.Pin(Name = "Input", IsState = true)] global::VL.Lib.Reactive.HoldLatest<T> Input, [global::VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::VL.Lib.Reactive.HoldLatest<T> Output, [global::VL.Core.Import.Pin(Name = "Value")] out T Value, [global::VL.Core.Import.Pin(Name = "On Data")] out bool On_Data)
        {
            // On_Data comes out of HoldLatest.GetData together with the value, and the holder
            // itself is passed on unchanged.
            Value = Input.GetData(out On_Data);
            Output = Input;
        }
    }
}
