/*
 * Turns an observable of values into an observable of string spreads split at a terminator. Update
 * rebuilds the pipeline on the first call and whenever the input, terminator or encoding changes,
 * and keeps it in the Splitter state. Each value is turned into bytes by AdM and appended to a
 * shared buffer. Each complete message ending in the terminator is then decoded and cut from the
 * front, and spreads with no message are filtered out. The buffer is locked both in the pipeline
 * and in Update, because values may arrive on another thread while Update clears or measures it.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Model;

namespace _VL_Tokenizer_.IO
{
    /// <summary>
    /// Collects the bytes of each received value and pushes, for each value that completes messages, the spread of
    /// those messages: the text in the given encoding before each terminator. Bytes after the last terminator stay
    /// buffered (Received Length) until more arrive; Reset drops them.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "RWobtKlAIPWQofpJDfuAS5")]
    [Name("StringReceiver (Reactive)")]
    [Smell((SymbolSmell)8)]
    public sealed class StringReceiver_Reactive_P<T> : PatchedObject<StringReceiver_Reactive_P<T>>, IDisposable
    {
        /// <summary>
        /// Guard against CreateDefault re-entering itself on the same thread during construction.
        /// </summary>
        [ThreadStatic]
        private static StringReceiver_Reactive_P<T> __instanceBeingConstructed__;

        /// <summary>
        /// Per-node state, shared by copies through the copy constructor.
        /// </summary>
        sealed class Splitter
        {
            public readonly List<byte> Buffer = new List<byte>();
            /// <summary>
            /// The inputs the current pipeline was built from, used to spot a change.
            /// </summary>
            public (IObservable<T> Input, string Terminator, Encodings Encoding) Inputs;
            /// <summary>
            /// Null until the first Update builds the pipeline.
            /// </summary>
            public IObservable<Spread<string>> Messages;
        }

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "cDlEQhTFUfoKMizA2xWMJ9")]
        private Splitter __state;

        [CreateNew]
        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "8OHxRh7cFwxpey8pJRiHFr")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static StringReceiver_Reactive_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "RWobtKlAIPWQofpJDfuAS5");
            var instance = new StringReceiver_Reactive_P<T>(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static StringReceiver_Reactive_P<T> CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new StringReceiver_Reactive_P<T>(NodeContext.CurrentRoot.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "RWobtKlAIPWQofpJDfuAS5"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "NSCJ0jlzNRRQrQ4w7pubh6")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(Name = "State Output", IsState = true)]
        public StringReceiver_Reactive_P<T> Update<AdM>([Pin(Name = "Input")] IObservable<T> Input_In, [Pin(Name = "Terminator")] string Terminator_In, [Pin(Name = "Encoding")] Encodings Encoding_In, [Pin(Name = "Reset")] bool Reset_In, [Pin(Name = "Modified String")] out IObservable<Spread<string>> Modified_String_Out, [Pin(Name = "Received Length")] out int Received_Length_Out)
            where AdM : struct, global::VL.Reactive.IAdaptiveAsBytes<T>
        {
            var state = __state;
            var inputs = (Input_In, Terminator_In, Encoding_In);
            // Tuple inequality compares each element: the observable by reference, the terminator
            // by content and the encoding by its own equality. A rebuild does not clear Buffer, so
            // leftover bytes carry over into the new pipeline.
            if (state.Messages is null || state.Inputs != inputs)
            {
                state.Inputs = inputs;
                var encoding = Encodings.Get(Encoding_In);
                // A null terminator becomes an empty byte array. The loop below then never runs,
                // so bytes only pile up and no message is emitted.
                var terminator = encoding.GetBytes(Terminator_In ?? string.Empty);
                // A null input becomes an empty observable, so the output never fires.
                state.Messages = (Input_In ?? Observable.Empty<T>())
                    .Select(value =>
                    {
                        AdM.AsBytes(value, Encoding_In, out var bytes);
                        var messages = new SpreadBuilder<string>();
                        lock (state.Buffer)
                        {
                            state.Buffer.AddRange(bytes.ToArray());
                            int index;
                            // Example with terminator ";": a buffer holding "ab;cd;e" yields "ab"
                            // and "cd" and leaves "e", so Received Length reads 1.
                            while (terminator.Length > 0 && (index = IndexOf(state.Buffer, terminator)) >= 0)
                            {
                                messages.Add(encoding.GetString(state.Buffer.GetRange(0, index).ToArray()));
                                // Removes the message together with its terminator, so the next
                                // search starts at the following byte.
                                state.Buffer.RemoveRange(0, index + terminator.Length);
                            }
                        }
                        // The spread is empty when no terminator was found, and the Where below
                        // then drops it.
                        return messages.Commit();
                    })
                    .Where(messages => messages.Count > 0);
            }
            // This lock is shared with the pipeline, so Reset cannot interleave with an append or
            // cut in progress.
            lock (state.Buffer)
            {
                // Drops only the unfinished bytes. Messages already pushed are unaffected.
                if (Reset_In)
                    state.Buffer.Clear();
                // Counts bytes not yet part of a complete message, measured after any reset.
                Received_Length_Out = state.Buffer.Count;
            }
            Modified_String_Out = state.Messages;
            return this;
        }

        /// <summary>
        /// Linear scan that returns the first start index of pattern, or -1 when absent. Example:
        /// buffer "xab;" and pattern ";" return 3. An empty pattern would return 0, which is why
        /// the caller requires a non-empty terminator.
        /// </summary>
        static int IndexOf(List<byte> buffer, byte[] pattern)
        {
            for (int i = 0; i + pattern.Length <= buffer.Count; i++)
            {
                int j = 0;
                while (j < pattern.Length && buffer[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public StringReceiver_Reactive_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Checks stack depth before building state.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__();
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public StringReceiver_Reactive_P<T> __CreateDefault__()
        {
            // Starts with an empty buffer and null Messages, so the first Update builds the
            // pipeline.
            __state = new Splitter();
            return this;
        }

        /// <summary>
        /// Owns no subscription, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            using (var h = __GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        public StringReceiver_Reactive_P()
        {
        }

        public StringReceiver_Reactive_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public StringReceiver_Reactive_P(StringReceiver_Reactive_P<T> other) : base(other)
        {
            // Shares the Splitter, including its buffer, rather than duplicating it.
            __state = other.__state;
        }
    }
}
