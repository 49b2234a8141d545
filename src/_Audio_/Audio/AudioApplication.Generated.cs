/*
 * Defines AudioApplication_P, a patched object with no fields of its own. Every Update and every
 * With call hands back the same instance, and reading any property yields null. Instances come
 * from Create, which tags the given node context with this definition's ids and pairs it with a
 * new identity. They can also come from CreateDefault, which does the same from the current root
 * context and guards against re-entry on the same thread. Disposal does no work beyond making the
 * app host current.
 */
namespace _Audio_.Audio
{
    #nullable enable
    #pragma warning disable 219, 162
    
    [System.SerializableAttribute()]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "OjtFisWUP5CPM0ICmDgNYp", PersistentId = "L7ukGZTjEJ2Izsj7InO2GH")]
    [VL.Core.CompilerServices.NameAttribute("AudioApplication")]
    [VL.Core.Import.CategoryAttribute("Audio")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class AudioApplication_P : VL.Core.PatchedObject<AudioApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs on this thread. A nested CreateDefault that finds it
        /// non-null reports the recursion instead of building another instance. It is
        /// thread-static, so construction on one thread never affects another.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static AudioApplication_P? __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "OjtFisWUP5CPM0ICmDgNYp", PersistentId = "VCgBGhxtXvIOm46V3mNJcY")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static AudioApplication_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The caller's context is tagged with this definition's document and element ids
            // before the instance is built, so the object carries them from construction on.
            Node_Context = Node_Context.WithDefinitionId("OjtFisWUP5CPM0ICmDgNYp", "L7ukGZTjEJ2Izsj7InO2GH");
            var __result__ = new AudioApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return (__result__.__Create__(Node_Context));
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static AudioApplication_P CreateDefault()
        {
            // Re-entry on the same thread is routed to ReportRecursive with the instance already
            // under construction, instead of recursing without end.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<AudioApplication_P>(__instanceBeingConstructed__);
            }
            try
            {
                __instanceBeingConstructed__ = new AudioApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("OjtFisWUP5CPM0ICmDgNYp", "L7ukGZTjEJ2Izsj7InO2GH"), VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throwing constructor cannot leave later CreateDefault
                // calls on this thread reporting recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "OjtFisWUP5CPM0ICmDgNYp", PersistentId = "RTSN3i2wAm5L1JvQTPf8IQ")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public AudioApplication_P Update()
        {
            // There is no state to recompute, so the state output keeps pointing at the same
            // object.
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public AudioApplication_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted. This
            // turns runaway nested creation into an exception rather than a crash.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public AudioApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // The explicit interface path first makes this object's app host current if none is,
            // then runs the public Dispose inside that frame. The using block releases the frame
            // afterwards.
            using (VL.Core.AppHost.Frame __frame__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public AudioApplication_P()
        {
        }
        
        public AudioApplication_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public AudioApplication_P(AudioApplication_P other) : 
                base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // There are no fields to replace, so the passed values are ignored and the same
            // instance comes back.
            return this.__WITH__();
        }
        
        internal AudioApplication_P __WITH__()
        {
            var __result__ = this;
            return __result__;
        }
        
        protected override object? __ReadProperty__(string key)
        {
            switch (key)
            {
                // No property is readable by name, so every key yields null.
                default:
                    return null;
            }
        }
    }
}
