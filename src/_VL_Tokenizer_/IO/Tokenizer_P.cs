/*
 * Keeps a running buffer of incoming items and lets a caller-supplied splitter take tokens off its
 * front. Each Update call starts from the stored Buffer (or from empty on Reset or when Buffer is
 * null), appends this call's data, then calls the splitter repeatedly on the same builder. After
 * each pass it removes the reported number of items from the front. The splitter's result decides
 * whether another pass runs. Whatever is left is written back through __WITH__, which changes this
 * instance in place or returns a copy when the context is immutable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Model;

namespace _VL_Tokenizer_.IO
{
    /// <summary>
    /// Buffers the incoming items and lets the splitter cut tokens off the front of the buffer: the splitter runs
    /// again while it used some of the buffer and does not ask to stop; the items it used are dropped, the rest stay
    /// buffered for the next frame. Reset empties the buffer before this frame's data is added.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "f5FPwB9TBK8zlt1wzASbjB")]
    [Name("Tokenizer")]
    [Smell(SymbolSmell.Experimental)]
    public sealed class Tokenizer_P<T> : PatchedObject<Tokenizer_P<T>>, IDisposable
    {
        /// <summary>
        /// Holds the instance CreateDefault is building on this thread, so a nested CreateDefault
        /// call on the same thread is sent to CompilationHelper.ReportRecursive instead of
        /// constructing again.
        /// </summary>
        [ThreadStatic]
        private static Tokenizer_P<T> __instanceBeingConstructed__;

        /// <summary>
        /// Items carried from one Update to the next. The parameterless constructor leaves it null,
        /// and Update treats null like an empty spread.
        /// </summary>
        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "HhX6Aoi5tVK4WQDEACLzWn")]
        public Spread<T> Buffer;

        [CreateNew]
        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "8QNycobGQsAoAvgUvhlNH2")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Experimental)]
        [return: Pin(IsState = true)]
        public static Tokenizer_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "f5FPwB9TBK8zlt1wzASbjB");
            var instance = new Tokenizer_P<T>(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Experimental)]
        [return: Pin(IsState = true)]
        public static Tokenizer_P<T> CreateDefault()
        {
            // A non-null value here means this call came from inside a CreateDefault that has not
            // finished on this thread.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new Tokenizer_P<T>(NodeContext.CurrentRoot.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "f5FPwB9TBK8zlt1wzASbjB"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a construction that throws does not make later calls look
                // recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "bNdr4Yg2Fcucs9cAuGNXTx")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Experimental)]
        [return: Pin(Name = "State Output", IsState = true)]
        public Tokenizer_P<T> Update<TIn, TToken, AdM>([Pin(Name = "Data")] TIn Data_In, [Pin(Name = "Splitter")] Func<SpreadBuilder<T>, global::_VL_Tokenizer_.IO.Tokenizer.Result_C<TToken>> Splitter_In, [Pin(Name = "Reset")] bool Reset_In, [Pin(Name = "Result")] out Spread<TToken> Result_Out, [Pin(Name = "Buffer Size")] out int Buffer_Size_Out, [Pin(Name = "Status")] out string Status_Out)
            where TIn : IEnumerable<T>
            where AdM : struct
        {
            // Reset drops the old buffer before this call's data is added, so Reset plus new data
            // tokenizes only the new data.
            var builder = (Reset_In || Buffer is null ? Spread<T>.Empty : Buffer).ToBuilder();
            // Null data adds nothing, but the splitter still runs on whatever was left from
            // earlier calls.
            if (Data_In != null)
                builder.AddRange(Data_In);
            var tokens = new SpreadBuilder<TToken>();
            var passes = 0;
            // With a null splitter the loop never runs, so all items stay buffered and Result is
            // empty.
            while (builder.Count > 0 && Splitter_In != null)
            {
                var result = Splitter_In(builder);
                passes++;
                if (result.Found)
                    tokens.Add(result.Token);
                // Clamped to the buffer size. If 10 items are buffered and the splitter reports
                // 12, only 10 are removed. A count of zero or less removes nothing and ends the
                // loop below.
                var used = Math.Min(result.Bytes_Used, builder.Count);
                // Removes from the front one item at a time, so the items the splitter used are
                // dropped in order and the tail is kept.
                for (int i = 0; i < used; i++)
                    builder.RemoveAt(0);
                // A pass that used nothing would see the same buffer again.
                if (result.Stop || used <= 0 || !result.Has_Remainder)
                    break;
            }
            Result_Out = tokens.Commit();
            Buffer_Size_Out = builder.Count;
            // For example, two tokens found over three passes with four items left gives "2
            // token(s) in 3 pass(es), 4 buffered".
            Status_Out = $"{Result_Out.Count} token(s) in {passes} pass(es), {Buffer_Size_Out} buffered";
            // The leftover items become the new Buffer. Callers must use the returned instance,
            // since an immutable context gives a copy.
            return __WITH__(builder.Commit());
        }

        [Smell(SymbolSmell.Experimental)]
        [return: Pin(IsState = true)]
        public Tokenizer_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws if the stack is nearly exhausted, instead of overflowing deeper in
            // construction.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__();
        }

        [Smell(SymbolSmell.Experimental)]
        [return: Pin(IsState = true)]
        public Tokenizer_P<T> __CreateDefault__()
        {
            // Both creation paths end here, so a created tokenizer starts with an empty, non-null
            // buffer.
            Buffer = Spread<T>.Empty;
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes the object's app host current only when none is current, then runs the public
            // Dispose inside that scope.
            using (var h = __GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        public Tokenizer_P()
        {
        }

        public Tokenizer_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Tokenizer_P(Tokenizer_P<T> other) : base(other)
        {
            // The copy shares the same Buffer spread reference as the original.
            Buffer = other.Buffer;
        }

        /// <summary>
        /// Takes "Buffer" from the dictionary when present and otherwise keeps the current value,
        /// then applies it through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            => __WITH__(CompilationHelper.GetValueOrExisting(values, "Buffer", ref Buffer));

        internal Tokenizer_P<T> __WITH__(Spread<T> Buffer)
        {
            // In an immutable context an equal buffer returns this unchanged; a different one
            // returns a new copy and leaves this instance untouched.
            if (__GetContext__().IsImmutable)
                return Equals(Buffer, this.Buffer) ? this : new Tokenizer_P<T>(this) { Buffer = Buffer };
            this.Buffer = Buffer;
            return this;
        }

        /// <summary>
        /// "Buffer" is the only readable key; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key == "Buffer" ? Buffer : null;
    }
}
