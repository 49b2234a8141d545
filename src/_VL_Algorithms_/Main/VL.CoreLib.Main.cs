/*
 * Builds a stateless application object whose creation, update and copy paths all hand back the
 * instance they were given. Create binds the given node context to this type's definition ids,
 * builds an instance and passes it through __Create__. CreateDefault does the same from the
 * current root context, guarded by a per-thread field against re-entrant construction. The class
 * has no instance fields, so Update, __WITH__ and __ReadProperty__ have nothing to compute and
 * Dispose has nothing to release.
 */
#pragma warning disable 1591
#pragma warning disable 219
using System;

namespace _VL_Algorithms_.Main
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "BL9GkMiwTiFMM0qQ3qsCfb")]
    [VL.Core.CompilerServices.NameAttribute("VL.AlgorithmsApplication")]
    [VL.Core.Import.CategoryAttribute("Main")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class VL_AlgorithmsApplication_P : VL.Core.PatchedObject<VL_AlgorithmsApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Per-thread, so CreateDefault calls on different threads never see each other's instance;
        /// it is non-null only between the assignment and the finally block in CreateDefault.
        /// </summary>
        [ThreadStatic]
        private static VL_AlgorithmsApplication_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "RAXfn1Aqn3ELLTgH1TvXP1")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Algorithms_.Main.VL_AlgorithmsApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Rebinds the incoming context to the same document and persistent id pair the class
            // attribute carries, so the instance is built with this definition's ids.
            Node_Context = Node_Context.WithDefinitionId("FfNIU8JmRhkMDjmmr5sTAB", "BL9GkMiwTiFMM0qQ3qsCfb");
            var instance = new _VL_Algorithms_.Main.VL_AlgorithmsApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ returns the object it runs on, so the caller gets the instance built just
            // above.
            return instance.__Create__(Node_Context: Node_Context);
        }
        
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Algorithms_.Main.VL_AlgorithmsApplication_P CreateDefault()
        {
            // Non-null means CreateDefault was re-entered on this thread while an earlier call is
            // still constructing; rather than build again, the instance under construction goes to
            // ReportRecursive and its result is returned.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<_VL_Algorithms_.Main.VL_AlgorithmsApplication_P>(__instanceBeingConstructed__);
            try
            {
                // The field is set before __CreateDefault__ runs, so any nested CreateDefault on
                // this thread takes the branch above; CurrentRoot stands in for the context this
                // overload does not receive.
                return (__instanceBeingConstructed__ = new _VL_Algorithms_.Main.VL_AlgorithmsApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("FfNIU8JmRhkMDjmmr5sTAB", "BL9GkMiwTiFMM0qQ3qsCfb"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared even when construction throws, so one failure does not make later calls
                // on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        
        /// <summary>
        /// No state to advance, so the instance is returned unchanged.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "FQaRwMhLbhfNUqBBpj13GT")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Algorithms_.Main.VL_AlgorithmsApplication_P Update()
        {
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Algorithms_.Main.VL_AlgorithmsApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, ending
            // deep chains of nested creation before a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _this = this;
            return _this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Algorithms_.Main.VL_AlgorithmsApplication_P __CreateDefault__()
        {
            var _this = this;
            return _this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this instance's app host current only if none is, for the length of the public
            // Dispose call; calling Dispose directly skips this step.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        
        public VL_AlgorithmsApplication_P()
        {
        }
        
        public VL_AlgorithmsApplication_P(VL.Core.NodeContext context, uint identity): base(context, identity)
        {
        }
        
        public VL_AlgorithmsApplication_P(VL_AlgorithmsApplication_P other): base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored: with no properties to set, the same instance comes
            // back instead of a copy.
            return __WITH__();
        }
        
        internal _VL_Algorithms_.Main.VL_AlgorithmsApplication_P __WITH__()
        {
            var _this = this;
            return _this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Null for every key, since the type exposes no properties.
            return null;
        }
    }
    
}

#pragma warning restore 219
#pragma warning restore 1591
