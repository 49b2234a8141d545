/*
 * Stateless application object with no fields of its own. Update, __Create__, __CreateDefault__
 * and __WITH__ all hand back the same instance, and the public Dispose has no body. Logic sits
 * only on the construction path. Create tags the node context with this definition's ids and
 * finishes through __Create__. CreateDefault builds from the current root context and guards
 * against recursive default construction on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VLObject = VL.Core.PatchedObject<_VL_Collections_.__auto.VL_CollectionsApplication_P>;

namespace _VL_Collections_.__auto
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "OSzWbjo8JXLPOjOXcLDrj4")]
    [Name("VL.CollectionsApplication")]
    [Smell(SymbolSmell.Impure)]
    public sealed class VL_CollectionsApplication_P : VLObject, IDisposable
    {
        /// <summary>
        /// Non-null only while CreateDefault runs on this thread. A nested CreateDefault in that
        /// window is reported through ReportRecursive instead of building a second instance.
        /// </summary>
        [ThreadStatic]
        private static VL_CollectionsApplication_P __instanceBeingConstructed__;
        
        public VL_CollectionsApplication_P()
        {
        }
        
        public VL_CollectionsApplication_P(NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// With no fields to copy, this copy constructor only passes the source to the base class.
        /// </summary>
        public VL_CollectionsApplication_P(VL_CollectionsApplication_P other) : 
                base(other)
        {
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "IN3MNBMJtMUOAcJlSD9R7w")]
        [CreateNew]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public static VL_CollectionsApplication_P Create([Pin(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)]NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "OSzWbjo8JXLPOjOXcLDrj4");
            var __result__ = new VL_CollectionsApplication_P(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.Element]
        [CreateDefault]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public static VL_CollectionsApplication_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // The guard is assigned before __CreateDefault__ runs, so re-entry from inside
                // that call is caught.
                return (__instanceBeingConstructed__ = new VL_CollectionsApplication_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "OSzWbjo8JXLPOjOXcLDrj4"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction does not leave the
                // thread marked as constructing.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "VxhKxBmZZ6dOXa5EYX6VB4")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public VL_CollectionsApplication_P Update()
        {
            // There is no state to update, so every call returns the same instance unchanged.
            return this;
        }
        
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public VL_CollectionsApplication_P __Create__([Pin(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is near its limit, which
            // stops runaway nested creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var result = this;
            return result;
        }
        
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public VL_CollectionsApplication_P __CreateDefault__()
        {
            var result = this;
            return result;
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// values is ignored, because there is no property for it to set; the result is always this
        /// instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) { return __WITH__(); }

        internal VL_CollectionsApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // With no properties, every key reads as null.
            return null;
        }
    }
}
