/*
 * Builds a stateless application object for the threading category, where every creation, update
 * and copy path returns the instance it ran on. Create rebinds the caller's node context to this
 * type's definition ids, constructs an instance and runs it through __Create__. CreateDefault does
 * the same from the current root context, with a per-thread field that catches re-entrant
 * construction. With no instance fields, Update, __WITH__ and __ReadProperty__ have nothing to
 * compute and Dispose has nothing to free. Type names are written with global:: because, inside a
 * namespace ending in System.Threading, a bare System would resolve to _VL_Threading_.System
 * first.
 */
#pragma warning disable 1591
#pragma warning disable 219
using System;

namespace _VL_Threading_.System.Threading
{
    [global::System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TRSQqiX8IifNt3AKKsULGv", PersistentId = "OCB3PzRdQcZA1pVfF1E8yV")]
    [VL.Core.CompilerServices.NameAttribute("VL.ThreadingApplication")]
    [VL.Core.Import.CategoryAttribute("System.Threading")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class VL_ThreadingApplication_P : VL.Core.PatchedObject<_VL_Threading_.System.Threading.VL_ThreadingApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Thread-static, so each thread has its own guard; it holds a value only while
        /// CreateDefault is between its assignment and its finally block.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static _VL_Threading_.System.Threading.VL_ThreadingApplication_P __instanceBeingConstructed__;
        
        /// <summary>
        /// The smell flags here combine Internal with Experimental through a bitwise or, unlike the
        /// class, which carries Internal alone.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TRSQqiX8IifNt3AKKsULGv", PersistentId = "UjCFRmiYIkRPTWEFaPACc7")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Threading_.System.Threading.VL_ThreadingApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Rebinds the caller's context with the same id pair as the class attribute, so the
            // new instance carries this definition's ids.
            Node_Context = Node_Context.WithDefinitionId("TRSQqiX8IifNt3AKKsULGv", "OCB3PzRdQcZA1pVfF1E8yV");
            var instance = new _VL_Threading_.System.Threading.VL_ThreadingApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ returns its own instance after the stack check, so this returns the
            // object built on the line above.
            return instance.__Create__(Node_Context: Node_Context);
        }
        
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Threading_.System.Threading.VL_ThreadingApplication_P CreateDefault()
        {
            // A value here means CreateDefault was entered again on this thread before the outer
            // call finished; the half-built instance goes to ReportRecursive and that result is
            // returned instead of a second construction.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<_VL_Threading_.System.Threading.VL_ThreadingApplication_P>(__instanceBeingConstructed__);
            try
            {
                // Assigning the field before __CreateDefault__ runs makes any nested CreateDefault
                // on this thread take the branch above; CurrentRoot supplies the context this
                // overload has no parameter for.
                return (__instanceBeingConstructed__ = new _VL_Threading_.System.Threading.VL_ThreadingApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TRSQqiX8IifNt3AKKsULGv", "OCB3PzRdQcZA1pVfF1E8yV"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Runs even if construction throws, so a failure does not leave the guard set for
                // later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        
        /// <summary>
        /// Returns the instance unchanged, as it holds no state to advance.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TRSQqiX8IifNt3AKKsULGv", PersistentId = "Q63d8U4Wk9jOUXYoJcxNxK")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Threading_.System.Threading.VL_ThreadingApplication_P Update()
        {
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Threading_.System.Threading.VL_ThreadingApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInEditMode)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the remaining stack is too small, so a
            // runaway chain of nested creation fails before a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _this = this;
            return _this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Experimental)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public _VL_Threading_.System.Threading.VL_ThreadingApplication_P __CreateDefault__()
        {
            var _this = this;
            return _this;
        }
        
        public void Dispose()
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes this instance's app host current only when no host is, for the length of the
            // public Dispose call; calling Dispose directly skips this step.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        
        public VL_ThreadingApplication_P()
        {
        }
        
        public VL_ThreadingApplication_P(VL.Core.NodeContext context, uint identity): base(context, identity)
        {
        }
        
        public VL_ThreadingApplication_P(_VL_Threading_.System.Threading.VL_ThreadingApplication_P other): base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Ignores the values: with no properties to change, the same instance is returned
            // rather than a modified copy.
            return __WITH__();
        }
        
        internal _VL_Threading_.System.Threading.VL_ThreadingApplication_P __WITH__()
        {
            var _this = this;
            return _this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Null for every key, since the type has no properties to read.
            return null;
        }
    }
    
}

#pragma warning restore 219
#pragma warning restore 1591
