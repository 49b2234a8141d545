/*
 * Defines a stateless object for the VL runtime that is built through one of two static factories.
 * Each factory tags a node context with fixed definition ids, constructs the instance with a fresh
 * identity and then runs an instance-side initializer. CreateDefault blocks re-entrant
 * construction on the same thread through a thread-static field that it clears in a finally block.
 * The instance holds no fields of its own, so Update, the with-copy hook and both initializers
 * return the same object.
 */
#pragma warning disable 1591

namespace _VL_Tokenizer_.IO {
    using System;
    
    
    /// <summary>
    /// Represents the VL element '_VL_Tokenizer_.IO.Tokenizer'
    /// </summary>
    [global::VL.Core.Import.CategoryAttribute(@"IO")]
    [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
    [global::VL.Core.CompilerServices.NameAttribute("VL.TokenizerApplication")]
    [global::System.SerializableAttribute()]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId=@"GwtzrCcDa6uL2tyjBJ0NTO", PersistentId=@"VTpKQQOdMLYDvaCDlKfq96")]
    public sealed class VL_TokenizerApplication_P : global::VL.Core.PatchedObject<VL_TokenizerApplication_P>, global::System.IDisposable {
        /// <summary>
        /// Set only while CreateDefault runs on this thread. A non-null value on entry means one
        /// default construction is nested inside another, and that case is reported instead of
        /// recursing. The field is thread-static so concurrent threads never see each other's
        /// in-progress instance.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static VL_TokenizerApplication_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Creates an instance on the default app host.
        /// </summary>
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId=@"GwtzrCcDa6uL2tyjBJ0NTO", PersistentId=@"KOJqYOdE4WmL3k1KFp5he9")]
        public static VL_TokenizerApplication_P Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // The definition ids are attached before construction so that the new instance's
            // context names this element rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "VTpKQQOdMLYDvaCDlKfq96");
            var __instance__ = new VL_TokenizerApplication_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Creates an instance on the default app host using the default parameters.
        /// </summary>
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.AppServices.CompilerServices.ElementAttribute()]
        public static VL_TokenizerApplication_P CreateDefault() {
            if ((__instanceBeingConstructed__ != null)) {
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                var __instance__ = new VL_TokenizerApplication_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "VTpKQQOdMLYDvaCDlKfq96"), global::VL.Core.PatchedObject.NewIdentity());
                // This is assigned only after the constructor returns, so the guard catches
                // recursion that starts inside __CreateDefault__ but not inside the constructor
                // itself.
                __instanceBeingConstructed__ = __instance__;
                return __instance__.__CreateDefault__();
            }
            finally {
                // Clearing the field in finally means an exception during initialization cannot
                // leave the guard set, which would make every later call on this thread report
                // recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Updates the patch. Behaves similiar to CreateDefault to make inheritance in operations possible.
        /// </summary>
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId=@"GwtzrCcDa6uL2tyjBJ0NTO", PersistentId=@"MIyvJ94w3yyNOzaJPhDP82")]
        public VL_TokenizerApplication_P Update() {
            return this;
        }
        
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
        public VL_TokenizerApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so a
            // deep chain of creates becomes a catchable exception instead of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(Value=((global::VL.Core.SymbolSmell)(8)))]
        public VL_TokenizerApplication_P __CreateDefault__() {
            return this;
        }
        
        public void Dispose() {
        }
        
        void global::System.IDisposable.Dispose() {
            // When no app host is current, this makes the instance's own host current for the
            // duration of the call. The using declaration undoes that on exit.
            using var _ = this.__GetAppHost__().MakeCurrentIfNone();
            this.Dispose();
        }
        
        public VL_TokenizerApplication_P() {
        }
        
        public VL_TokenizerApplication_P(global::VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        
        public VL_TokenizerApplication_P(VL_TokenizerApplication_P other) : 
                base(other) {
        }
        
        /// <summary>
        /// The supplied values are ignored because the type has no properties to change, so a
        /// with-copy returns this same instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return this.__WITH__();
        }
        
        internal VL_TokenizerApplication_P __WITH__() {
            return this;
        }
        
        /// <summary>
        /// No keys are readable, so every lookup returns null.
        /// </summary>
        protected override object __ReadProperty__(string key) {
            return null;
        }
    }
}
