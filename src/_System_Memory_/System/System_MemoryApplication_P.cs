/*
 * Defines a node type with no state of its own, whose instances hold only the node context and
 * identity kept by the base class. Create tags the given context with fixed definition ids and
 * then runs __Create__. CreateDefault builds from the current root context and runs
 * __CreateDefault__, using a per-thread field to catch re-entry. Update, the with-style copy and
 * both creation steps return the same instance, so an instance never changes after it is built.
 */
using System;
using System.Reactive.Disposables;
using System.Collections.Generic;
using VL.Lib.IO;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

using VL.Core;
using VL.Core.CompilerServices;

// Disable warning about fields that are never assigned, we're doing that on purpose for optional state.
#pragma warning disable 0649
// Disable warning for unused parameters as the signature can't be changed.
#pragma warning disable 0168

namespace _System_Memory_.System
{
    [global::System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "TbpIhqjOLSBPFhdxbH8kpm", PersistentId = "T79doEeGWaAHFhlFFcIvmZ")]
    [VL.Core.CompilerServices.Name("System.MemoryApplication")]
    [VL.Core.Import.Category("System")]
    public sealed class System_MemoryApplication_P : VL.Core.PatchedObject<System_MemoryApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread, and is non-null only
        /// while that call runs; ThreadStatic keeps separate threads from seeing each other's
        /// instance.
        /// </summary>
        [global::System.ThreadStatic]
        private static System_MemoryApplication_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TbpIhqjOLSBPFhdxbH8kpm", PersistentId = "HOA8XkntwVtNqrCeFN4Nmf")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static System_MemoryApplication_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this type's document and persistent ids, so the new instance
            // records which definition it came from.
            Node_Context = Node_Context.WithDefinitionId("TbpIhqjOLSBPFhdxbH8kpm", "T79doEeGWaAHFhlFFcIvmZ");
            var instance = new System_MemoryApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static System_MemoryApplication_P CreateDefault()
        {
            // A non-null field means CreateDefault was entered again on this thread while it was
            // still building, so the recursion is reported instead of constructing another
            // instance.
            if ((object)__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<System_MemoryApplication_P>(__instanceBeingConstructed__);
            try
            {
                __instanceBeingConstructed__ = new System_MemoryApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TbpIhqjOLSBPFhdxbH8kpm", "T79doEeGWaAHFhlFFcIvmZ"), VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // The field is cleared in finally because a throw during construction would
                // otherwise leave it set, and every later call on this thread would then look
                // recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "TbpIhqjOLSBPFhdxbH8kpm", PersistentId = "KxZuLrsTMnhPZYZ5Q3o7Lx")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public System_MemoryApplication_P Update()
        {
            return this;
        }

        [return: VL.Core.Import.Pin(IsState = true)]
        public System_MemoryApplication_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with a catchable exception instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [return: VL.Core.Import.Pin(IsState = true)]
        public System_MemoryApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes this object's app host current only if no host is current, and disposing the
            // frame undoes that after Dispose runs.
            using (var frame = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public System_MemoryApplication_P()
        {
        }

        public System_MemoryApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public System_MemoryApplication_P(System_MemoryApplication_P other) : base((VL.Core.PatchedObject)other)
        {
        }

        /// <summary>
        /// There are no fields to set, so the values are ignored and the same instance is returned.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal System_MemoryApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
