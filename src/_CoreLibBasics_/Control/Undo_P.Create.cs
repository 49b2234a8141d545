/*
 * Sets up an Undo_P<T> in place: Stack holds one default item from AdM, Pointer is set to 0, and a
 * clamped counter over int is created with its own sub context. The instance is returned, not a
 * new one.
 */
using VL.Core;
#pragma warning disable 1591
namespace _CoreLibBasics_.Control{
    public sealed partial class Undo_P<T> {
        ///<summary>
        /// Constructor: the stack starts with one item, the type's default, that the pointer indexes.
        ///</summary>
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.Undo_P<T> __Create__<AdM>([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context)where AdM: struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T> {
        // Throws when little stack remains, instead of overflowing during nested creation.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack ();
        var result = this;
        AdM.CreateDefault(out var item);
        Stack = global::VL.Lib.Collections.Spread<T>.Create(item);
        Pointer = 0;
        // The counter takes its int operations from this document's adaptive implementations, not
        // from AdM, since AdM only serves T.
        __p_V3oY8kxePF4NLmqpOMeIsW = _CoreLibBasics_.Animation.FrameBased.CounterClamp_Generic_P<int>.Create<__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "V3fU6pmrQD2AScdxHRoFoI"));
        return result;
        }
    }
}
#pragma warning restore 1591
