/*
 * Keeps a reusable array builder as a node's only state and, on each Update, converts an
 * enumerable input into a T[] through that builder. Create (with a node context) and CreateDefault
 * construct the instance and then run __Create__ or __CreateDefault__, and both of those set
 * Builder to a new builder built with 0. __With__ and __WITH__ replace the builder. In an
 * immutable context they return a copy, and otherwise they overwrite the field. Disposal does no
 * work of its own beyond making the app host current.
 */
#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1587
#pragma warning disable 436
namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    [VL.Core.CompilerServices.NameAttribute("StoreSequence")]
    [System.Serializable]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="CsYvmiCXzFgMbCg5YvFjkW", PersistentId="C1hIXoURvc2VKj9OSHLZ62")]
    
    public sealed class StoreSequence_P<T>
      : VL.Core.PatchedObject<StoreSequence_P<T>>
      , System.IDisposable
    {
        
        /// <summary>
        /// Per-thread marker for the instance whose default construction is in progress, so that a
        /// nested CreateDefault of the same closed type on this thread is detected as recursion.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static StoreSequence_P<T> __instanceBeingConstructed__;
        
        /// <summary>
        /// Builder reused across updates; __Create__ and __CreateDefault__ set it to an empty builder.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="CsYvmiCXzFgMbCg5YvFjkW", PersistentId="PRt9t3BCRAhN2ChHt0WOi2")]
        public VL.Lib.Collections.ArrayBuilder<T> Builder;
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="CsYvmiCXzFgMbCg5YvFjkW", PersistentId="VTHVSgnlpeUMvsq6gztuxN")]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static StoreSequence_P<T> Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this definition's ids before the constructor and
            // __Create__ receive it.
            Node_Context = Node_Context.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "C1hIXoURvc2VKj9OSHLZ62", null);
            var @this = new StoreSequence_P<T>(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static StoreSequence_P<T> CreateDefault()
        {
            var instanceBeingConstructed = __instanceBeingConstructed__;
            // A second CreateDefault reached while one is still running on this thread is handed
            // to ReportRecursive with the pending instance instead of constructing again.
            if (instanceBeingConstructed is object)
                return VL.AppServices.CompilationHelper.ReportRecursive<StoreSequence_P<T>>(instanceBeingConstructed);
            
            try
            {
                var ctx = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "C1hIXoURvc2VKj9OSHLZ62", null);
                // The marker is assigned before __CreateDefault__ runs, so anything that calls
                // CreateDefault during initialization sees it.
                return (__instanceBeingConstructed__ = new StoreSequence_P<T>(ctx, NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, even when initialization throws, so later calls on this
                // thread are not mistaken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="CsYvmiCXzFgMbCg5YvFjkW", PersistentId="K3ZQ352jK6kLtP5KbFn2ZV")]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public StoreSequence_P<T> Update<T2>([VL.Core.Import.PinAttribute(Name = "Input")] T2 Input_In, [VL.Core.Import.PinAttribute(Name = "Output")] out T[] Output_Out)
            where T2 : System.Collections.Generic.IEnumerable<T>
        {
            // The conversion is delegated entirely to the stored Builder, so consecutive calls all
            // go through the same builder instance. The node itself is returned unchanged.
            var value = Builder.AsArray(Input_In);
            
            var @this = this;
            
            Output_Out = value;
            return @this;
        }
        
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public StoreSequence_P<T> __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, instead of
            // letting deep nesting end in a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __init0 = new VL.Lib.Collections.ArrayBuilder<T>(0);
            var @this = this;
            
            {
                // The builder is created into a local first and only assigned here, after the
                // stack check has passed.
                this.Builder = __init0;
                return @this;
            }
        }
        
        /// <summary>
        /// Allows the default constructor to create a valid instance.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public StoreSequence_P<T> __CreateDefault__()
        {
            var @this = this;
            
            {
                this.Builder = new VL.Lib.Collections.ArrayBuilder<T>(0);
                return @this;
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's app host current (only if none already is) while the public
            // Dispose runs.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public void Dispose()
        {
        }
        
        public StoreSequence_P() : base()
        {
            
        }
        
        public StoreSequence_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        
        public StoreSequence_P(StoreSequence_P<T> other) : base(other)
        {
            // Beyond what the base copy constructor carries, Builder is the one field transferred
            // to the copy.
            this.Builder = other.Builder;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Passes the "Builder" entry of values, or the current field via the ref fallback, on
            // to __WITH__.
            return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Builder), ref this.Builder));
        }
        
        internal StoreSequence_P<T> __WITH__(VL.Lib.Collections.ArrayBuilder<T> Builder)
        {
            var @__instance__ = this;
            
            // In an immutable context this instance is never modified: an equal builder returns
            // this, and a different one yields a copy carrying the new builder.
            if (__GetContext__().IsImmutable)
            {
                StoreSequence_P<T> @__result__;
                if (object.Equals(Builder, this.Builder))
                {
                    @__result__ = @__instance__;
                }
                else
                {
                    @__result__ = new StoreSequence_P<T>(this);
                    @__result__.Builder = Builder;
                }
                
                @__instance__ = @__result__;
            }
            else
            {
                // In a mutable context the field is overwritten in place and the same instance is
                // returned.
                this.Builder = Builder;
            }
            
            return @__instance__;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // "Builder" is the only key recognised here. Any other key falls through and yields
            // null.
            if (key == nameof(Builder))
            {
                return Builder;
            }
            
            return null;
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1570
#pragma warning restore 1587
#pragma warning restore 436
