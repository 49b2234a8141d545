/*
 * A node that sorts any enumerable of T in descending order and reports where each element stood
 * before sorting. Update pairs each element with its index through the zip slot, orders the pairs
 * by key through the sort-by slot, then splits them into two spreads. Create or CreateDefault must
 * run first, because Update reads both delegate slots. The two cached spreads serve both as
 * builder seeds and as node state. An immutable context gets a new instance when the state
 * changes, while a mutable context overwrites fields in place, the same rule that __WITH__ applies
 * to values passed by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using _VL_Collections_.Collections.Common;
using _VL_Collections_.Collections.Sequence;
using _VL_Collections_.Collections.Spread;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Delegates;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using static VL.Core.Utils.CollectionBuilders;
using VL.Lib.Collections;

#pragma warning disable CS8019 // Unnecessary using directive.

#pragma warning disable
namespace _VL_Collections_.Collections.Spread
{
    /// <summary>
    /// Sorts a sequence in descending order and returns the sorted elements together with their former indices.
    /// </summary>
    [Serializable, Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EkZ1UG3nAmdBXIpdNjsjkq"), Name("SortDescending (FormerIndex)"), Smell((SymbolSmell)8)]
    public sealed class SortDescending_FormerIndex_P<T> : PatchedObject<SortDescending_FormerIndex_P<T>>, IDisposable
    {
        #pragma warning disable 169, 414
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is building, so a nested CreateDefault
        /// on the same thread is reported as recursive instead of recursing without end.
        /// </summary>
        [ThreadStatic]
        static SortDescending_FormerIndex_P<T> __instanceBeingConstructed__;
        #pragma warning restore 169, 414

        /// <summary>
        /// Creates a new SortDescending (FormerIndex).
        /// </summary>
        [CreateNew, Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "RAXa9cH1Hn5N0WcP0goD2o"), ShowCategory(true), Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static SortDescending_FormerIndex_P<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<KeyValuePair<T, int>>
        {
            // Stamps the caller's context with this definition's ids before the node gets its own
            // identity.
            Node_Context = Node_Context.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "EkZ1UG3nAmdBXIpdNjsjkq");

            var Node = new SortDescending_FormerIndex_P<T>(Node_Context, NewIdentity());
            // __Create__ installs the real pairing and key lambdas; without it both slots stay
            // null.
            return Node.__Create__<AdM>(Node_Context);
        }

        /// <summary>
        /// Creates a new default.
        /// </summary>
        [CreateDefault, Element, ShowCategory(true), Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static SortDescending_FormerIndex_P<T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<KeyValuePair<T, int>>
        {
            // A non-null marker means this call happened while another CreateDefault on this
            // thread was still constructing.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            var Node_Context = NodeContext.CurrentRoot.WithDefinitionId("CsYvmiCXzFgMbCg5YvFjkW", "EkZ1UG3nAmdBXIpdNjsjkq");
            try
            {
                // The marker is assigned before __CreateDefault__ runs, so any CreateDefault
                // reached from inside it hits the guard above.
                return (__instanceBeingConstructed__ = new SortDescending_FormerIndex_P<T>(Node_Context, NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so a throwing construction does not leave later calls on this
                // thread reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Sorts the input descending and outputs the sorted elements and their former indices.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "SoHGFWBMM9kPj9bNmZyZuD"), ShowCategory(true), Smell((SymbolSmell)8)]
        [return: Pin(Name = "State Output", IsState = true)]
        public SortDescending_FormerIndex_P<T> Update<T2>([Pin(Name = "Input")] T2 Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out, [Pin(Name = "Indices")] out Spread<int> Indices_Out)
            where T2 : IEnumerable<T>
        {
            Spread<T> _Output;
            Spread<int> _Indices;
            var del = this.__slot_EZNu6IAbhlgMbzZeKEdCNF;
            var del2 = this.__slot_QDcjzz2xMSCNa6arMulu19;
            IEnumerable<KeyValuePair<T, int>> @as;
            // Each element is passed to the zip delegate with its position. For example, input [3,
            // 1, 2] becomes (3,0), (1,1), (2,2).
            _VL_Collections_.Collections.Sequence._Operations_.Select<T, KeyValuePair<T, int>>(Input_In, del, out @as);
            IOrderedEnumerable<KeyValuePair<T, int>> by;
            // Orders the pairs by the key the sort-by delegate extracts, highest first. The
            // example gives (3,0), (2,2), (1,1).
            _VL_Collections_.Collections.Sequence._Operations_.OrderByDescending<KeyValuePair<T, int>, T>(@as, del2, out by);
            // Each builder is handed the spread cached by the previous Update. The equality check
            // further down compares against those same fields.
            var builder1 = GetBuilder(__cp_ATPK9A4iDCUMdqQujZnlgK, 16);
            var builder2 = GetBuilder(__cp_UEyPtNTYBoBLXEM2BM7xtc, 16);
            try
            {
                // Enumerating the ordered sequence is where the select and sort delegates actually
                // run.
                foreach (var _item in by)
                {
                    // Key goes to Output and the value goes to Indices, so the example yields
                    // Output [3, 2, 1] and Indices [0, 2, 1].
                    _VL_Collections_.Collections.Common.KeyValuePair._Operations_.Split<T, int>(_item, out T name, out int index);
                    builder1.Add(name);
                    builder2.Add(index);
                }
            }
            finally
            {
                // Committing in finally finalizes both builders even when enumeration or a
                // delegate throws. The exception still propagates, so the cached fields below are
                // not updated.
                _Output = builder1.Commit();
                _Indices = builder2.Commit();
            }
            Output_Out = _Output;
            Indices_Out = _Indices;
            var ____n = this;
            // In an immutable context this instance is never modified. It is reused only when both
            // committed spreads equal the cached ones; otherwise a copy carries the new spreads.
            if (__GetContext__().IsImmutable)
            {
                ____n = object.Equals(_Output, __cp_ATPK9A4iDCUMdqQujZnlgK) && object.Equals(_Indices, __cp_UEyPtNTYBoBLXEM2BM7xtc) ? ____n : new SortDescending_FormerIndex_P<T>(this)
                {
                  __cp_ATPK9A4iDCUMdqQujZnlgK = _Output, 
                  __cp_UEyPtNTYBoBLXEM2BM7xtc = _Indices
                };
            }
            else
            {
                // A mutable node keeps its identity and simply stores the latest outputs as state.
                __cp_ATPK9A4iDCUMdqQujZnlgK = _Output;
                __cp_UEyPtNTYBoBLXEM2BM7xtc = _Indices;
            }


            // Callers must continue with the returned instance, which can differ from this one in
            // an immutable context.
            return ____n;
        }

        /// <summary>
        /// Called after the constructor returns.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public SortDescending_FormerIndex_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<KeyValuePair<T, int>>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested node creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The sort key is the element half of each pair, so elements are compared directly and
            // the index takes no part in ordering. MakeCurrentIfNone gives the callback this
            // node's app host when none is current, since the query runs it lazily.
            __slot_QDcjzz2xMSCNa6arMulu19 = new Func<KeyValuePair<T, int>, T>(Arg_In_1 =>
            {
                using (this.__GetAppHost__().MakeCurrentIfNone())
                {
                    var _In_1 = Arg_In_1;
                    return _In_1.Key;
                }
            }
            );
            // Builds the (element, index) pair that lets the original position survive reordering.
            __slot_EZNu6IAbhlgMbzZeKEdCNF = new Func<T, int, KeyValuePair<T, int>>((Arg_1_In_8, Arg_2_In_9) =>
            {
                using (this.__GetAppHost__().MakeCurrentIfNone())
                {
                    var _1_In_8 = Arg_1_In_8;
                    var _2_In_9 = Arg_2_In_9;
                    return new KeyValuePair<T, int>(_1_In_8, _2_In_9);
                }
            }
            );
            var ____n = this;
            // Default spreads are stored so the first Update has cached values to seed its
            // builders and to compare against.
            __cp_ATPK9A4iDCUMdqQujZnlgK = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>();
            __cp_UEyPtNTYBoBLXEM2BM7xtc = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            return ____n;
        }

        /// <summary>
        /// Sets the default values for the node.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public SortDescending_FormerIndex_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<KeyValuePair<T, int>>
        {
            var ____n = this;
            // Slots come from AdM's adaptive defaults instead of the pairing and key lambdas, so
            // an Update on a default-created node calls these delegates.
            __slot_QDcjzz2xMSCNa6arMulu19 = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1._Operations_.CreateDefault<KeyValuePair<T, int>, T, AdM>();
            __slot_EZNu6IAbhlgMbzZeKEdCNF = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1._Operations_.CreateDefault<T, int, KeyValuePair<T, int>, AdM>();
            __cp_ATPK9A4iDCUMdqQujZnlgK = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>();
            __cp_UEyPtNTYBoBLXEM2BM7xtc = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            return ____n;
        }

        /// <summary>
        /// This method is called when the node is destroyed.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The interface call runs the public Dispose with this node's app host made current when
        /// none is.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (this.__GetAppHost__().MakeCurrentIfNone()) Dispose( );
        }

        /// <summary>
        /// The slot is used to reference the function to sort by.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "QDcjzz2xMSCNa6arMulu19", IsAutoGenerated = true)]
        public System.Func<System.Collections.Generic.KeyValuePair<T, int>, T> __slot_QDcjzz2xMSCNa6arMulu19;
        /// <summary>
        /// The zip slot is used to pair each element with its index before sorting.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EZNu6IAbhlgMbzZeKEdCNF", IsAutoGenerated = true)]
        public System.Func<T, int, System.Collections.Generic.KeyValuePair<T, int>> __slot_EZNu6IAbhlgMbzZeKEdCNF;
        /// <summary>
        /// Last committed Output spread, kept as state between Updates.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public Spread<T> __cp_ATPK9A4iDCUMdqQujZnlgK;
        /// <summary>
        /// Last committed Indices spread, matching the Output spread entry for entry.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public Spread<int> __cp_UEyPtNTYBoBLXEM2BM7xtc;
        /// <summary>
        /// Leaves every field null until __Create__, __CreateDefault__ or __WITH__ sets it.
        /// </summary>
        public SortDescending_FormerIndex_P()
        {
        }

        public SortDescending_FormerIndex_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies references only, so the copy shares both spreads and both delegates. The
        /// delegates from __Create__ still close over the original instance and use its app host.
        /// </summary>
        public SortDescending_FormerIndex_P(SortDescending_FormerIndex_P<T> other) : base(other)
        {
            __slot_QDcjzz2xMSCNa6arMulu19 = other.__slot_QDcjzz2xMSCNa6arMulu19;
            __slot_EZNu6IAbhlgMbzZeKEdCNF = other.__slot_EZNu6IAbhlgMbzZeKEdCNF;
            __cp_ATPK9A4iDCUMdqQujZnlgK = other.__cp_ATPK9A4iDCUMdqQujZnlgK;
            __cp_UEyPtNTYBoBLXEM2BM7xtc = other.__cp_UEyPtNTYBoBLXEM2BM7xtc;
        }

        #region Feedback loops
        /// <summary>
        /// Any of the four keys missing from the dictionary keeps its current field value, and the
        /// merged set goes through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(
          CompilationHelper.GetValueOrExisting<Func<KeyValuePair<T, int>, T>>(values, "__slot_QDcjzz2xMSCNa6arMulu19", ref __slot_QDcjzz2xMSCNa6arMulu19),
          CompilationHelper.GetValueOrExisting<Func<T, int, KeyValuePair<T, int>>>(values, "__slot_EZNu6IAbhlgMbzZeKEdCNF", ref __slot_EZNu6IAbhlgMbzZeKEdCNF),
          CompilationHelper.GetValueOrExisting<Spread<T>>(values, "__cp_ATPK9A4iDCUMdqQujZnlgK", ref __cp_ATPK9A4iDCUMdqQujZnlgK),
          CompilationHelper.GetValueOrExisting<Spread<int>>(values, "__cp_UEyPtNTYBoBLXEM2BM7xtc", ref __cp_UEyPtNTYBoBLXEM2BM7xtc));
        internal SortDescending_FormerIndex_P<T> __WITH__(Func<KeyValuePair<T, int>, T> __slot_QDcjzz2xMSCNa6arMulu19, Func<T, int, KeyValuePair<T, int>> __slot_EZNu6IAbhlgMbzZeKEdCNF, Spread<T> __cp_ATPK9A4iDCUMdqQujZnlgK, Spread<int> __cp_UEyPtNTYBoBLXEM2BM7xtc)
        {
            var ____n = this;
            if (__GetContext__().IsImmutable)
            {
                // Reuses this instance only when all four incoming values equal the current ones;
                // any difference produces a copy with all four replaced.
                ____n = object.Equals(__slot_QDcjzz2xMSCNa6arMulu19, this.__slot_QDcjzz2xMSCNa6arMulu19) && object.Equals(__slot_EZNu6IAbhlgMbzZeKEdCNF, this.__slot_EZNu6IAbhlgMbzZeKEdCNF) && object.Equals(__cp_ATPK9A4iDCUMdqQujZnlgK, this.__cp_ATPK9A4iDCUMdqQujZnlgK) && object.Equals(__cp_UEyPtNTYBoBLXEM2BM7xtc, this.__cp_UEyPtNTYBoBLXEM2BM7xtc) ? ____n : new SortDescending_FormerIndex_P<T>(this)
                {
                  __slot_QDcjzz2xMSCNa6arMulu19 = __slot_QDcjzz2xMSCNa6arMulu19, 
                  __slot_EZNu6IAbhlgMbzZeKEdCNF = __slot_EZNu6IAbhlgMbzZeKEdCNF, 
                  __cp_ATPK9A4iDCUMdqQujZnlgK = __cp_ATPK9A4iDCUMdqQujZnlgK, 
                  __cp_UEyPtNTYBoBLXEM2BM7xtc = __cp_UEyPtNTYBoBLXEM2BM7xtc
                }
                ;
            }
            else
            {
                //for a mutable node we update the values on the exising instance
                this.__slot_QDcjzz2xMSCNa6arMulu19 = __slot_QDcjzz2xMSCNa6arMulu19;
                this.__slot_EZNu6IAbhlgMbzZeKEdCNF = __slot_EZNu6IAbhlgMbzZeKEdCNF;
                this.__cp_ATPK9A4iDCUMdqQujZnlgK = __cp_ATPK9A4iDCUMdqQujZnlgK;
                this.__cp_UEyPtNTYBoBLXEM2BM7xtc = __cp_UEyPtNTYBoBLXEM2BM7xtc;
            }
            return ____n;
        }
        /// <summary>
        /// Returns the field matching the given key, and null for any key that is not one of the
        /// four field names.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__slot_QDcjzz2xMSCNa6arMulu19")
            {
                return __slot_QDcjzz2xMSCNa6arMulu19;
            }
            if (key == "__slot_EZNu6IAbhlgMbzZeKEdCNF")
            {
                return __slot_EZNu6IAbhlgMbzZeKEdCNF;
            }
            if (key == "__cp_ATPK9A4iDCUMdqQujZnlgK")
            {
                return __cp_ATPK9A4iDCUMdqQujZnlgK;
            }
            if (key == "__cp_UEyPtNTYBoBLXEM2BM7xtc")
            {
                return __cp_UEyPtNTYBoBLXEM2BM7xtc;
            }
            return null;
        }
        #endregion
    }
}
