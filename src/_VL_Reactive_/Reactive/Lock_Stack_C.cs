/*
 * Guards against re-entry per thread. TryEnter records the lock in a thread-local set while its
 * action runs, and returns at once if the lock is already in that set. Because the set is per
 * thread, the same lock can be entered at the same time on two threads; only nested entry on one
 * thread is skipped. CreateDefault also uses a thread-local field to catch recursive default
 * creation.
 */
using System;
using System.Collections.Generic;

namespace _VL_Reactive_.Reactive
{
    /// <summary>
    /// A re-entrancy guard: TryEnter runs the action unless the lock is already entered further up the same call
    /// stack, so a write that loops back into its own source is skipped.
    /// </summary>
    [Serializable]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    [global::VL.Core.CompilerServices.NameAttribute("Lock (Stack)")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "11JeAIisK1SG1tzsQKi3vH")]
    public sealed class Lock_Stack_C : global::VL.Core.PatchedObject<Lock_Stack_C>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs, so a nested CreateDefault on the same thread is
        /// handed to ReportRecursive instead of building another instance.
        /// </summary>
        [ThreadStatic]
        private static Lock_Stack_C __instanceBeingConstructed__;

        /// <summary>
        /// Created lazily, because a ThreadStatic field starts as null on every thread.
        /// </summary>
        [ThreadStatic]
        private static HashSet<Lock_Stack_C> __entered__;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "R4F7ZD5eG9idT6D3YUqKMw")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Lock_Stack_C Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
            => new Lock_Stack_C(Node_Context, global::VL.Core.PatchedObject.NewIdentity());

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Lock_Stack_C CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new Lock_Stack_C(global::VL.Core.NodeContext.CurrentRoot, global::VL.Core.PatchedObject.NewIdentity()));
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "xzGcSZIb1lThqJQX29Pdms")]
        public void TryEnter([global::VL.Core.Import.PinAttribute(Name = "Action")] Action Action_In)
        {
            var entered = __entered__ ??= new HashSet<Lock_Stack_C>();
            // Add returns false when this lock is already entered on this thread, and in that case
            // the action is skipped.
            if (!entered.Add(this))
                return;
            try
            {
                Action_In();
            }
            finally
            {
                // Removing in finally releases the lock even if the action throws, so later calls
                // can enter again.
                entered.Remove(this);
            }
        }

        public void Dispose() { }

        Lock_Stack_C(global::VL.Core.NodeContext Node_Context, uint Identity) : base(Node_Context, Identity) { }
    }
}
