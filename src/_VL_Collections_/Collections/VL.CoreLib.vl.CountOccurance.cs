/*
 * Counts how often each element of a sequence occurs, using one Dictionary from element to count
 * that every Update call clears and refills. Create builds that dictionary with the comparer
 * passed in, and CreateDefault gets one from MutableDictionary CreateDefault. One of the two must
 * run before Update, because the parameterless constructor leaves Dictionary null and Update uses
 * it without a check. Output is the same dictionary seen through a read-only interface, so it
 * changes on the next Update. __With__ and __WITH__ swap the field, and they copy the object only
 * in an immutable context.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using AppHost = VL.Core.AppHost;
using VL.Core.Utils;
using NS = System;
using NSC = System.Collections;
using NSCG = System.Collections.Generic;
using NSL = System.Linq;
using NSR = System.Runtime;
using NSA = VL.AppServices;

namespace _VL_Collections_.Collections
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "BV8Fsi0gpjJA3iQSEJFZPY")]
    [VL.Core.CompilerServices.Name("CountOccurance")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
    public sealed class CountOccurance_P<T> : VL.Core.PatchedObject<CountOccurance_P<T>>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs on this thread, one slot per closed type T. A nested
        /// CreateDefault for the same type in that window is reported as recursion instead of
        /// building again.
        /// </summary>
        [ThreadStatic] private static CountOccurance_P<T> __instanceBeingConstructed__;


        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EJ03L15nYYhQX8P4WGdaSt")]
        public System.Collections.Generic.Dictionary<T, System.Int32> Dictionary;

        public CountOccurance_P() : base() { }
        public CountOccurance_P(NodeContext context, uint identity) : base(context, identity) { }
        public CountOccurance_P(CountOccurance_P<T> other) : base(other)
        {
            // Assigns the reference, so the copy and the original count into one dictionary.
            this.Dictionary = other.Dictionary;
        }

        [return: Pin(IsState = true)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EUIFBE83HL4OMb7chS0r9Y")]
        [VL.Core.CompilerServices.CreateNew]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
        public static CountOccurance_P<T> Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context, System.Collections.Generic.EqualityComparer<T> Comparer_In)
        {
            // Tags the context with this definition's ids before the instance is built, so the new
            // instance carries them.
            Node_Context = Node_Context.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "BV8Fsi0gpjJA3iQSEJFZPY");
            var __result__ = new CountOccurance_P<T>(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context, Comparer_In);
        }

        [return: Pin(IsState = true)]
        [VL.AppServices.CompilerServices.Element]
        [VL.Core.CompilerServices.CreateDefault]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
        public static CountOccurance_P<T> CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                return NSA.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                // Stores the instance in the guard before __CreateDefault__ runs, which makes any
                // re-entry during that call detectable.
                return (__instanceBeingConstructed__ = new CountOccurance_P<T>(NodeContext.CurrentRoot.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "BV8Fsi0gpjJA3iQSEJFZPY"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Runs even if __CreateDefault__ throws, so a later call on this thread is not
                // taken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [return: Pin(Name = "State Output", IsState = true)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "TXEb6PzqjTiLId3T75xnhL")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
        public CountOccurance_P<T> Update<T2>([Pin(Name = "Input")] T2 Input_In, [Pin(Name = "Output")] out System.Collections.Generic.IReadOnlyDictionary<T, System.Int32> Output_Out) where T2 : System.Collections.Generic.IEnumerable<T>
        {
            var dict = (this.Dictionary);
            var input = Input_In;
            // Clearing first makes counts reflect only this call's input. After input a,b,a, a
            // second call with just b leaves only b in the dictionary.
            dict.Clear();
            foreach (var item in input)
            {
                System.Int32 value;
                // For a key not yet present, TryGetValue sets value to 0, so counting a new
                // element starts from zero. A null key makes the dictionary throw
                // ArgumentNullException.
                dict.TryGetValue(item, out value);
                System.Int32 incremented;
                global::_CoreLibBasics_.Primitive.Integer32._Operations_.Inc(value, out incremented);
                dict[item] = incremented;
            }

            // A cast, not a copy: the caller holds the live dictionary, which the next Update
            // clears.
            var @out = (IReadOnlyDictionary<T, System.Int32>)dict;
            
            Output_Out = @out;
            return this;
        }

        [return: Pin(IsState = true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
        public CountOccurance_P<T> __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context, System.Collections.Generic.EqualityComparer<T> Comparer_In)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // instead of overflowing during deep nested creation.
            NSR.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // A null comparer makes Dictionary fall back to EqualityComparer<T>.Default.
            var @new = new global::System.Collections.Generic.Dictionary<T, System.Int32>(
				comparer: Comparer_In
            );
            var @this = this;
            this.Dictionary = @new;
            return @this;
        }

        [return: Pin(IsState = true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Impure)]
        public CountOccurance_P<T> __CreateDefault__()
        {
            var @this = this;
            this.Dictionary = _VL_Collections_.Collections.Mutable.MutableDictionary._Operations_.CreateDefault<T, System.Int32>();
            return @this;
        }


        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone()) { Dispose(); }
        }

        /// <summary>
        /// Takes the "Dictionary" entry from values through GetValueOrExisting and passes the
        /// result to __WITH__.
        /// </summary>
        protected override IVLObject __With__(NSCG.IReadOnlyDictionary<string, object> values) { return __WITH__(NSA.CompilationHelper.GetValueOrExisting(values, "Dictionary", ref Dictionary)); }

        internal CountOccurance_P<T> __WITH__(System.Collections.Generic.Dictionary<T, System.Int32> Dictionary)
        {
            var instance = this;
            if (__GetContext__().IsImmutable)
            {
                // Dictionary does not override Equals, so this is a reference check. The same
                // instance returns this, and any other dictionary yields a copy holding it.
                instance = global::System.Object.Equals(Dictionary, this.Dictionary) ? this : new CountOccurance_P<T>(this)
                {
                   Dictionary = Dictionary
                };
            
            }
            else
            {
                // A mutable context updates this instance in place and returns it.
                this.Dictionary = Dictionary;
            }
            return instance;
        }
        protected override object __ReadProperty__(string key)
        {
            // "Dictionary" is the only key answered; every other key gives null.
            if(key == "Dictionary")
            {
                return Dictionary;
            }
            return null;
        }
    }
}
