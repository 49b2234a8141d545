/*
 * Initialises a PersistentState_P in one of two ways. __Create__ takes the innermost id of the
 * node context's path as its slot, sets Value to AdM's default and creates the OnOpen child under
 * a sub-context. __CreateDefault__ leaves the slot alone and builds the child with
 * OnOpen_P.CreateDefault. Both return the instance itself as the node's state.
 */
using VL.Core;

namespace _VL_CoreLib_Experimental_.Primitive
{
    public sealed partial class PersistentState_P<T>
    {
        /// <summary>
        /// The node's own id (the innermost of its path) addresses its State pin; the value starts as AdM's default.
        /// </summary>
        [VL.Core.Import.Smell(SymbolSmell.Obsolete | SymbolSmell.Experimental)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public PersistentState_P<T> __Create__<AdM>(VL.Core.NodeContext Node_Context_In) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Deeply nested creation throws InsufficientExecutionStackException here instead of
            // overflowing the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // An empty path leaves the slot at its default instead of calling Peek, which would
            // throw on an empty stack.
            __slot_NUqQoKE2YbJMTtAvqb9svj = Node_Context_In.Path.Stack.IsEmpty ? default : Node_Context_In.Path.Stack.Peek();
            AdM.CreateDefault(out Value);
            __p_ApC4IQS0OzzOPTxqvxzaci = _CoreLibBasics_.Control.OnOpen_P.Create(Node_Context_In.CreateSubContext("E532zsaM79WPN8Rl3xJlaB", "ApC4IQS0OzzOPTxqvxzaci"));
            return this;
        }

        [VL.Core.Import.Smell(SymbolSmell.Obsolete | SymbolSmell.Experimental)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public PersistentState_P<T> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out Value);
            __p_ApC4IQS0OzzOPTxqvxzaci = _CoreLibBasics_.Control.OnOpen_P.CreateDefault();
            return this;
        }
    }
}
