/*
 * Reports whether a sequence differs from the one passed on the previous Update. Each Update turns
 * the input into a Spread and compares it with Old through SequenceEqual. It outputs Unchanged as
 * that comparison and Result as its NOT, then keeps the new spread as Old. Create and
 * CreateDefault both start Old from Spread CreateDefault, so the first call compares against that
 * default. In an immutable context the state change yields a new instance instead of changing this
 * one, so callers must keep the returned object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;

namespace _VL_Collections_.Collections
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EAlM9EYtqHiK8wVtXUzStC")]
    [Name("SequenceChanged")]
    [Smell(SymbolSmell.Impure)]
    public sealed class SequenceChanged_P<T> : VL.Core.PatchedObject<SequenceChanged_P<T>>, IDisposable
    {
        /// <summary>
        /// Guard slot per thread and closed type T. It is non-null only during CreateDefault and
        /// lets a nested call be reported as recursion.
        /// </summary>
        [ThreadStatic]
        private static SequenceChanged_P<T> __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "BBzn2bqLt0OP7PKyQQICko")]
        public VL.Lib.Collections.Spread<T> Old;
        
        public SequenceChanged_P()
        {
        }
        
        public SequenceChanged_P(NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public SequenceChanged_P(SequenceChanged_P<T> other) : 
                base(other)
        {
            // Shares the Old spread reference with the source instance.
            Old = other.Old;
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Puv128PNsStOZBA344GJ7V")]
        [CreateNew]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public static SequenceChanged_P<T> Create([Pin(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)]NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "EAlM9EYtqHiK8wVtXUzStC");
            var __result__ = new SequenceChanged_P<T>(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.Element]
        [CreateDefault]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public static SequenceChanged_P<T> CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                return (__instanceBeingConstructed__ = new SequenceChanged_P<T>(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "EAlM9EYtqHiK8wVtXUzStC"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "TjvH1UzJ5dyQRUSQhPhijf")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public SequenceChanged_P<T> Update<T2>([Pin(Name="Value")] T2 Value_In, 
                                               [Pin(Name="Result")] out bool Result_Out, 
                                               [Pin(Name="Unchanged")] out bool Unchanged_Out) where T2 : global::System.Collections.Generic.IEnumerable<T>
        {
            T2 value = Value_In;
            VL.Lib.Collections.Spread<T> old = Old;
            VL.Lib.Collections.Spread<T> current;
            // The spread built here is what gets stored as Old, so the next call compares against
            // this frame's contents.
            global::_VL_Collections_.Collections.Spread._Operations_.FromSequence<T>(value, out current);
            bool sequenceEqual;
            // Compares this call's spread with the one kept from the previous call.
            global::_VL_Collections_.Collections.Sequence._Operations_.SequenceEqual<T>(current, old, out sequenceEqual);
            bool notResult;
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(sequenceEqual, out notResult);
            // Result comes from the NOT output and Unchanged from the comparison itself.
            var result_out = notResult;
            var unchanged_out = sequenceEqual;
            Result_Out = result_out;
            Unchanged_Out = unchanged_out;
            SequenceChanged_P<T> result = this;
            if (__GetContext__().IsImmutable)
            {
                // In an immutable context this is kept when Object.Equals finds current equal to
                // Old. Otherwise a copy holding current is returned, and the caller must use it
                // for the next comparison to see this input.
                result = global::System.Object.Equals(current, Old) ? this : new SequenceChanged_P<T>(this){Old = current};
            }
            else
            {
                // A mutable context stores the new spread in place before returning this.
                Old = current;
            }
            return result;
        }
        
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public SequenceChanged_P<T> __Create__([Pin(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // instead of overflowing during nested creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var result = this;
            // Old must be set here because Update reads it as the previous value on the first
            // call.
            Old = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>();
            return result;
        }
        
        [Smell(SymbolSmell.Impure)]
        [return: Pin(IsState=true)]
        public SequenceChanged_P<T> __CreateDefault__()
        {
            var result = this;
            Old = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>();
            return result;
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's app host current if none is, so the Dispose call runs with a
            // host in place.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Takes the "Old" entry from values through GetValueOrExisting and hands it to __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) { return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Old", ref Old)); }

        internal SequenceChanged_P<T> __WITH__(VL.Lib.Collections.Spread<T> Old)
        {
            var obj = this;
            if (__GetContext__().IsImmutable)
            {
                // Same rule as Update: an equal spread keeps this, and a different one gives a
                // copy in an immutable context.
                obj = global::System.Object.Equals(Old, this.Old) ? this : new SequenceChanged_P<T>(this){Old = Old};
            }
            else
            {
                this.Old = Old;
            }
            return obj;
        }

        protected override object __ReadProperty__(string key)
        {
            // "Old" is the only readable key; any other key returns null.
            if (key == "Old")
            {
                return Old;
            }
            return null;
        }
    }
}
