/*
 * Builds a stateless application object for the video category whose creation, update and copy
 * paths all return the instance they run on. Create rebinds the given node context to this type's
 * definition ids, makes an instance and runs it through __Create__. CreateDefault does the same
 * from the current root context, using a per-thread field to catch re-entrant construction. There
 * are no instance fields, so Update, __WITH__ and __ReadProperty__ have nothing to compute and
 * Dispose has nothing to free.
 */
#pragma warning disable 1591
#pragma warning disable 219
using System;

namespace _Video_.Video
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Ib4aJcN3NFFPJWtlUa4Kz7", PersistentId = "L7ukGZTjEJ2Izsj7InO2GH")]
    [VL.Core.CompilerServices.NameAttribute("VideoApplication")]
    [VL.Core.Import.CategoryAttribute("Video")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class VideoApplication_P : VL.Core.PatchedObject<_Video_.Video.VideoApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Thread-static, so concurrent CreateDefault calls on different threads each see only
        /// their own value; it is set just while CreateDefault is inside its try block.
        /// </summary>
        [ThreadStatic]
        private static _Video_.Video.VideoApplication_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Members carry Internal together with Experimental as combined flags, while the class
        /// carries Internal alone.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Ib4aJcN3NFFPJWtlUa4Kz7", PersistentId = "VCgBGhxtXvIOm46V3mNJcY")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _Video_.Video.VideoApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Gives the context the same id pair as the class attribute, so the instance is built
            // under this definition's ids.
            Node_Context = Node_Context.WithDefinitionId("Ib4aJcN3NFFPJWtlUa4Kz7", "L7ukGZTjEJ2Izsj7InO2GH");
            var instance = new _Video_.Video.VideoApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // The result is the instance from the line above, since __Create__ returns the object
            // it runs on.
            return instance.__Create__(Node_Context: Node_Context);
        }
        
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _Video_.Video.VideoApplication_P CreateDefault()
        {
            // Set means CreateDefault re-entered on this thread while an outer call is still
            // constructing; the instance under construction goes to ReportRecursive and its result
            // is returned instead of building another.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<_Video_.Video.VideoApplication_P>(__instanceBeingConstructed__);
            try
            {
                // The guard is assigned before __CreateDefault__ runs, so a nested CreateDefault
                // on this thread hits the check above; CurrentRoot supplies the context this
                // overload is not given.
                return (__instanceBeingConstructed__ = new _Video_.Video.VideoApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Ib4aJcN3NFFPJWtlUa4Kz7", "L7ukGZTjEJ2Izsj7InO2GH"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared even on an exception, so a failed construction does not make later calls
                // on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Ib4aJcN3NFFPJWtlUa4Kz7", PersistentId = "RTSN3i2wAm5L1JvQTPf8IQ")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _Video_.Video.VideoApplication_P Update()
        {
            // Nothing to advance, so the same instance is returned.
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _Video_.Video.VideoApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when stack space runs low, so deeply
            // nested creation fails early instead of overflowing the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _this = this;
            return _this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _Video_.Video.VideoApplication_P __CreateDefault__()
        {
            var _this = this;
            return _this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this instance's app host current only if none is, while the public Dispose
            // runs; a direct call to Dispose skips this.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        
        public VideoApplication_P()
        {
        }
        
        public VideoApplication_P(VL.Core.NodeContext context, uint identity): base(context, identity)
        {
        }
        
        public VideoApplication_P(_Video_.Video.VideoApplication_P other): base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values are ignored: with no properties to set, the same instance is returned
            // instead of a copy.
            return __WITH__();
        }
        
        internal _Video_.Video.VideoApplication_P __WITH__()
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
