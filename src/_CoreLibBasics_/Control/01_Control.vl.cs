/*
 * Implements three stateful per-frame nodes. Changed reports whether its input differs from the
 * input stored on the previous Update. MultiFlipFlop holds the position of the first true entry in
 * a spread. CounterFlop detects a number of bangs within a time window by chaining a MonoFlop,
 * TogEdge, Counter and FrameDelay. Each node is built once through Create or CreateDefault, and
 * Update is then called each frame, with its return value kept as the state for the next call. In
 * an immutable context Update and __WITH__ return this when nothing changed and a modified copy
 * otherwise; in a mutable context they write in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using System.IO;
using VL.Core;
using VL.Lib;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;


#pragma warning disable 109

namespace _CoreLibBasics_.Control
{
    #region Changed
    
    [Smell(SymbolSmell.Data)]
    
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A8JGbead2bxNdnPybiEqVS")]
    [Name("Changed")]
    [Serializable]
    public sealed partial class Changed_P<T> : PatchedObject<Changed_P<T>>, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is currently building; a nested
        /// CreateDefault of the same closed type on the same thread sees it non-null and reports
        /// recursion instead of looping forever.
        /// </summary>
        [ThreadStatic]
        private static Changed_P<T> __instanceBeingConstructed__;
        
        /// <summary>
        /// Last input stored by Update; it is compared against the next input once Initialized is
        /// true.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "REKA27BWoI3LIYDf9n4aJu")]
        public T Value;
        /// <summary>
        /// False until the first Update has stored an input; while false, Update answers from
        /// eq_on_create instead of comparing against Value, because Value does not yet hold a real
        /// prior input.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RiBaDrTVr4fPksenloNsWV")]
        public bool Initialized;
        /// <summary>
        /// Value that Update reports as Unchanged while Initialized is false: true makes the first
        /// input count as unchanged (Result false), false makes it count as a change (Result true).
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AQ1bUquPrQOPgfhZ7h6TEu")]
        [Name("eq on create")]
        public bool eq_on_create;
        
        /// <summary>
        /// This node outputs true if the input changes. On subsequent renders with the same input it outputs false.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AUInoYCPPH0QR0PVCrH2ej")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static Changed_P<T> Create<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, [SerializedDefaultValue("True", false)] bool Changed_On_Create_In) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Stamps the context with this node's definition ids so the instance and its state are
            // tied to this node definition.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "A8JGbead2bxNdnPybiEqVS");
            // NewIdentity gives each instance its own identity; setup continues in __Create__,
            // which receives the caller's Changed On Create value.
            var instance = new Changed_P<T>(Node_Context, NewIdentity());
            return instance.__Create__<AdM>(Node_Context, Changed_On_Create_In);
        }
    
        /// <summary>
        /// This node outputs true if the input changes. On subsequent renders with the same input it outputs false.
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static Changed_P<T> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Re-entry on this thread means the default instance depends on itself; returning the
            // report result stops infinite recursion.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // The field is set before __CreateDefault__ runs so that any nested CreateDefault
                // of the same type can detect the cycle.
                __instanceBeingConstructed__ = new Changed_P<T>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "A8JGbead2bxNdnPybiEqVS"), NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so that an exception during construction does not leave the
                // guard set and make every later CreateDefault on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
    
        /// <summary>
        /// This node outputs true if the input changes. On subsequent renders with the same input it outputs false.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JHAUVN6q67eNzvJVovS570")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public Changed_P<T> Update([Pin(Name = "Value")] T Value_In, [Pin(Name = "Result")] out bool Result_Out, [Pin(Name = "Unchanged")] out bool Unchanged_Out)
        {
            var __this__ = this;
            // Worked trace: with Initialized false and eq_on_create false, the first call gives
            // unchanged false and Result true; afterwards Initialized is true, so a second call
            // with the same input gives Equals true and Result false, and a different input gives
            // Result true again. The default equality comparer of T is used, so reference types
            // without an overridden Equals compare by reference.
            var unchanged_in = (Initialized ? global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(this.Value, Value_In) : eq_on_create);
            var result_in = ! (unchanged_in);
            // Immutable context: the current instance must not be modified, so any state change
            // goes into a copy.
            if (__GetContext__().IsImmutable)
            {
                // Nothing to store when the input already equals Value and Initialized already
                // matches the slot value; this instance is then returned unchanged, so callers can
                // detect no change by reference.
                if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value_In, this.Value) && __slot_IaskQomIximPF0mnKEH9mf == Initialized)
                {
                    // ok
                }
                else
                {
                    // The copy constructor carries over all three fields, including eq_on_create,
                    // before the two updated fields are overwritten.
                    __this__ = new Changed_P<T>(this);
                    __this__.Value = Value_In;
                    __this__.Initialized = __slot_IaskQomIximPF0mnKEH9mf;
                }
            }
            else
            {
                // Mutable context: the state is written in place and the same instance is
                // returned.
                this.Value = Value_In;
                this.Initialized = __slot_IaskQomIximPF0mnKEH9mf;
            }
            // Both outputs come from the comparison made before the store, so they describe the
            // input against the previous Value, not the one just written.
            Result_Out = result_in;
            Unchanged_Out = unchanged_in;
            return __this__;
        }
    
        /// <summary>
        /// Shared static flag that Update copies into Initialized; it starts as true, so after one
        /// Update each instance compares against its stored Value.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IaskQomIximPF0mnKEH9mf", IsAutoGenerated = true)]
        public static bool __slot_IaskQomIximPF0mnKEH9mf = true;
    #pragma warning disable 219
        /// <summary>
        /// Changed owns no resources, so disposal has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    #pragma warning restore 219
        // Explicit IDisposable
        void global::System.IDisposable.Dispose()
        {
            // Makes an app host current for the duration of Dispose when the call comes from
            // outside any host scope.
            using (this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
    
        public Changed_P() { }
        
        public Changed_P(NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// Used by Update and __WITH__ to make the modified copy in an immutable context.
        /// </summary>
        public Changed_P(Changed_P<T> other) : base(other)
        {
            Value = other.Value;
            Initialized = other.Initialized;
            eq_on_create = other.eq_on_create;
        }
        
        /// <summary>
        /// Looks up each field by its name in the dictionary, passing the current field by ref as
        /// the fallback, and routes the result through __WITH__ so the same immutable and mutable
        /// rules apply.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(values.GetValueOrExisting("Value", ref Value), values.GetValueOrExisting("Initialized", ref Initialized), values.GetValueOrExisting("eq_on_create", ref eq_on_create));
        }
        
        /// <summary>
        /// In an immutable context this returns this when all three values already match, otherwise
        /// a copy with all three replaced; in a mutable context the fields are overwritten in
        /// place.
        /// </summary>
        internal Changed_P<T> __WITH__(T Value, bool Initialized, bool eq_on_create)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value) && Initialized == this.Initialized && eq_on_create == this.eq_on_create)
                {
                    // ok
                }
                else
                {
                    __this__ = new Changed_P<T>(this);
                    __this__.Value = Value;
                    __this__.Initialized = Initialized;
                    __this__.eq_on_create = eq_on_create;
                }
            }
            else
            {
                this.Value = Value;
                this.Initialized = Initialized;
                this.eq_on_create = eq_on_create;
            }
            return __this__;
        }
        
        /// <summary>
        /// Property lookup by exact, case-sensitive field name; value-type fields come back boxed.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Value")
                return Value;
            if (key == "Initialized")
                return Initialized;
            if (key == "eq_on_create")
                return eq_on_create;
            // Unknown keys give null rather than throwing.
            return null;
        }
    }
    #endregion
    
    #region MultiFlipFlop
    
    /// <summary>
    /// MultiFlipFlop keeps one integer, the index chosen on the last Update, and carries it over
    /// while no input entry is true.
    /// </summary>
    [Smell(SymbolSmell.Data)]
    
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AFKEP5eyKm9ZDBCDcEWEM1")]
    [Name("MultiFlipFlop")]
    [Serializable]
    public sealed class MultiFlipFlop_P : PatchedObject<MultiFlipFlop_P>, IDisposable
    {
        /// <summary>
        /// Same recursion guard as in Changed, separate per closed type and per thread.
        /// </summary>
        [ThreadStatic]
        private static MultiFlipFlop_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Last reported index; 0 after creation and kept until some later Set input has a true
        /// entry.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "I5JhW3ILEDxNdWLfbDXB4d")]
        public int Index;
        
        /// <summary>
        /// Return the index of the first element that is true
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ba5SdOVXawqN3W7XeLfNFV")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static MultiFlipFlop_P Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AFKEP5eyKm9ZDBCDcEWEM1");
            var instance = new MultiFlipFlop_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
    
        /// <summary>
        /// Return the index of the first element that is true
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static MultiFlipFlop_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                __instanceBeingConstructed__ = new MultiFlipFlop_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AFKEP5eyKm9ZDBCDcEWEM1"), NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
    
        /// <summary>
        /// Return the index of the first element that is true
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HK5KyU1pOpYNJrcUcqvXia")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public MultiFlipFlop_P Update(global::VL.Lib.Collections.Spread<bool> Set_In, [Pin(Name = "Index")] out int Index_Out)
        {
            var __this__ = this;
            // Starts from the stored index so that a spread with no true entry, including an empty
            // one, outputs the previous index.
            int index_out = Index;
            {
                {
                    var __Collection__ = Set_In;
                    int __index__ = 0;
                    int __count__ = __Collection__.Count;
                    var __enum__ = __Collection__.GetEnumerator();
                    // Iteration stops at Count or at the end of the enumerator, whichever comes
                    // first.
                    while (((__index__ < __count__) && __enum__.MoveNext()))
                    {
                        var __item__ = __enum__.Current;
    {
        var item = __item__;
        // The first true entry wins and ends the loop. Example: Set = [false, true, true] gives
        // index 1; a later Set = [false, false] keeps the output at 1.
        if ((item))
        {
            index_out = __index__;
            break;
        }
                    }
                    
                    // The position advances only past false entries, since a true one breaks out
                    // before reaching this line.
                    __index__ = (__index__ + 1);
                    }
                    
                }
                
            }
            
    
            
            // Immutable context: a new copy is made only when the index actually moved.
            if (__GetContext__().IsImmutable)
            {
                if (index_out == Index)
                {
                    // ok
                }
                else
                {
                    __this__ = new MultiFlipFlop_P(this);
                    __this__.Index = index_out;
                }
            }
            else
            {
                this.Index = index_out;
            }
            // The output equals the stored index in both contexts.
            Index_Out = index_out;
            return __this__;
        }
        
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public MultiFlipFlop_P __Create__([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // turning deeply nested creation into an exception instead of a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            this.Index = 0;
            return __instance__;
        }
        
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public MultiFlipFlop_P __CreateDefault__()
        {
            var __instance__ = this;
            // The default instance also starts at index 0.
            this.Index = 0;
            return __instance__;
        }
        
    #pragma warning restore 219
        #region Dispose
    #pragma warning disable 219
        public void Dispose()
        {
        }
    #pragma warning restore 219
        // Explicit IDisposable
        void global::System.IDisposable.Dispose()
        {
            using (this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion
    
        public MultiFlipFlop_P() : base() { }
        
        public MultiFlipFlop_P(NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// Copy used on the immutable path of Update and __WITH__.
        /// </summary>
        public MultiFlipFlop_P(MultiFlipFlop_P other) : base(other)
        {
            Index = other.Index;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Same name-based pattern as in Changed: the "Index" entry, with the current field as
            // fallback, goes through __WITH__.
            return __WITH__(values.GetValueOrExisting("Index", ref Index));
        }
        
        internal MultiFlipFlop_P __WITH__(int Index)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (Index == this.Index)
                {
                    // ok
                }
                else
                {
                    __this__ = new MultiFlipFlop_P(this);
                    __this__.Index = Index;
                }
            }
            else
            {
                this.Index = Index;
            }
            return __this__;
        }
        
        /// <summary>
        /// Only "Index" is readable; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Index")
                return Index;
            return null;
        }
    }
    #endregion
    
    #region CounterFlop
    
    /// <summary>
    /// CounterFlop has no values of its own; its state is the four child nodes below, each replaced
    /// each frame by the instance that its own call returns.
    /// </summary>
    [Smell(SymbolSmell.Data)]
    
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "S4A8ETSJL41JRLo4BYB957")]
    [Name("CounterFlop")]
    [Serializable]
    public sealed class CounterFlop_P<T3> : PatchedObject<CounterFlop_P<T3>>, IDisposable where T3 : IClock
    {
        /// <summary>
        /// Same per-thread recursion guard as the other nodes.
        /// </summary>
        [ThreadStatic]
        private static CounterFlop_P<T3> __instanceBeingConstructed__;
        
        /// <summary>
        /// Counts bangs; it is raised on each Bang and reset on each TogEdge edge.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ERh8mWa28IkT6fGUDAyi1l", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Animation.FrameBased.Counter_P __p_ERu4rAf51LaF8dGDTRax2n;
        /// <summary>
        /// Holds the previous frame's Result so that the MonoFlop sees it one frame later; created
        /// with false.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AxFHxruNpY0Ekolo8dvmJH", IsManaged = true, IsAutoGenerated = true)]
        public FrameDelay_P<bool> __p_AxFHxruNpY0Ekolo8dvmJH;
        /// <summary>
        /// Fed the MonoFlop's changed output; its edge output resets the counter.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FecEkge4qrOLamnratPdK3", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_P __p_FecEkge4qrOLamnratPdK3;
        /// <summary>
        /// Runs on the clock given to Create and receives each Bang together with the Maximum
        /// Interval.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EcKRcuhorTZL7qiNkbOpKP", IsManaged = true, IsAutoGenerated = true)]
        public MonoFlop_P __p_EcTCblhxyRZU1aiWtpVuHQ;
        
        /// <summary>
        /// Bangs if at least two pulses from the input occurred within a given time.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JdYYXbFH5cpM7HKNBjgpen")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static CounterFlop_P<T3> Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, T3 Clock_In)
        {
            // The clock is only passed on to the MonoFlop child.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "S4A8ETSJL41JRLo4BYB957");
            var instance = new CounterFlop_P<T3>(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context, Clock_In);
        }
    
        /// <summary>
        /// Bangs if at least two pulses from the input occurred within a given time.
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static CounterFlop_P<T3> CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                __instanceBeingConstructed__ = new CounterFlop_P<T3>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "S4A8ETSJL41JRLo4BYB957"), NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
    
        /// <summary>
        /// Bangs if at least two pulses from the input occurred within a given time.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "S0GGx8hNl3APORL8UBE0Pr")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public CounterFlop_P<T3> Update([SerializedDefaultValue("False", false)] [Pin(Name = "Bang")] bool Bang_In, [SerializedDefaultValue("2", false)] [Pin(Name = "Bang Count")] int Bang_Count_In, [SerializedDefaultValue("0.2", false)] [Pin(Name = "Maximum Interval")] float Maximum_Interval_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            var __this__ = this;
            var bang_in = Bang_In;
            var maximum_interval_in = Maximum_Interval_In;
            // Reads the value stored on the previous frame before this frame's Result exists,
            // which breaks the cycle between Result and the MonoFlop input.
            var frame_delay = __p_AxFHxruNpY0Ekolo8dvmJH.GetValue(out var last_value);
            // The fourth argument is last frame's Result; only the changed output is used, and the
            // second output is discarded.
            var mono_flop = __p_EcTCblhxyRZU1aiWtpVuHQ.Update(bang_in, maximum_interval_in, true, last_value, out var changed, out var _);
            // The counter is stepped with the fixed arguments 1 and 0 every frame before this
            // frame's Up or Reset is applied.
            var counter = __p_ERu4rAf51LaF8dGDTRax2n.Update(1, 0);
            // Each frame with Bang true adds one step through Up.
            if (Bang_In)
                counter = counter.Up();
            var tog_edge = __p_FecEkge4qrOLamnratPdK3.Update(changed, out var _, out var edge_changed);
            // Reset comes after Up, so on a frame where both apply, Reset is the last operation on
            // the counter.
            if (edge_changed)
                counter = counter.Reset();
            // Count is read after both operations, so it includes this frame's bang unless this
            // frame also reset.
            counter = counter.GetValue(out var count);
            // Result is true when count reaches Bang Count, so with the default of 2
            // the output fires on the second pulse counted in the window.
            var result_in = count >= Bang_Count_In;
            // Stored for the next frame's MonoFlop call; this frame's MonoFlop already ran with
            // the previous value.
            frame_delay = frame_delay.SetValue(result_in);
            Result_Out = result_in;
            if (__GetContext__().IsImmutable)
            {
                // Child states are compared with object.Equals; if all four match, this instance
                // is returned as is.
                if (object.Equals(frame_delay, __p_AxFHxruNpY0Ekolo8dvmJH) && object.Equals(mono_flop, __p_EcTCblhxyRZU1aiWtpVuHQ) && object.Equals(counter, __p_ERu4rAf51LaF8dGDTRax2n) && object.Equals(tog_edge, __p_FecEkge4qrOLamnratPdK3))
                {
                    // ok
                }
                else
                {
                    // The copy constructor copies the child fields, then all four are replaced
                    // with this frame's states.
                    __this__ = new CounterFlop_P<T3>(this);
                    __this__.__p_AxFHxruNpY0Ekolo8dvmJH = frame_delay;
                    __this__.__p_EcTCblhxyRZU1aiWtpVuHQ = mono_flop;
                    __this__.__p_ERu4rAf51LaF8dGDTRax2n = counter;
                    __this__.__p_FecEkge4qrOLamnratPdK3 = tog_edge;
                }
            }
            else
            {
                this.__p_AxFHxruNpY0Ekolo8dvmJH = frame_delay;
                this.__p_EcTCblhxyRZU1aiWtpVuHQ = mono_flop;
                this.__p_ERu4rAf51LaF8dGDTRax2n = counter;
                this.__p_FecEkge4qrOLamnratPdK3 = tog_edge;
            }
            return __this__;
        }
        
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public CounterFlop_P<T3> __Create__([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, T3 Clock_In)
        {
            // Guards against stack overflow from deeply nested node creation, as in MultiFlipFlop.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            var clock_in = Clock_In;
            {
                var temp = __p_EcTCblhxyRZU1aiWtpVuHQ;
                // Each child gets a sub-context keyed by its own id, tying its state to this place
                // in the node; the value read into temp just before is replaced right away.
                temp = MonoFlop_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "EcKRcuhorTZL7qiNkbOpKP"), clock_in);
                __p_EcTCblhxyRZU1aiWtpVuHQ = temp;
            }
            
            {
                var temp = __p_AxFHxruNpY0Ekolo8dvmJH;
                // Starts the delay at false, so the first frame's MonoFlop call receives false as
                // the previous Result.
                temp = FrameDelay_P<bool>.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "AxFHxruNpY0Ekolo8dvmJH"), false);
                __p_AxFHxruNpY0Ekolo8dvmJH = temp;
            }
            
            {
                var temp = __p_FecEkge4qrOLamnratPdK3;
                temp = TogEdge_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "FecEkge4qrOLamnratPdK3"));
                __p_FecEkge4qrOLamnratPdK3 = temp;
            }
            
            {
                var temp = __p_ERu4rAf51LaF8dGDTRax2n;
                temp = _CoreLibBasics_.Animation.FrameBased.Counter_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "ERh8mWa28IkT6fGUDAyi1l"));
                __p_ERu4rAf51LaF8dGDTRax2n = temp;
            }
            
            return __instance__;
        }
        
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public CounterFlop_P<T3> __CreateDefault__()
        {
            var __instance__ = this;
            // Default children are made through their own CreateDefault, with no clock and no
            // sub-context.
            this.__p_AxFHxruNpY0Ekolo8dvmJH = FrameDelay_P<bool>.CreateDefault();
            this.__p_EcTCblhxyRZU1aiWtpVuHQ = MonoFlop_P.CreateDefault();
            this.__p_ERu4rAf51LaF8dGDTRax2n = _CoreLibBasics_.Animation.FrameBased.Counter_P.CreateDefault();
            this.__p_FecEkge4qrOLamnratPdK3 = TogEdge_P.CreateDefault();
            return __instance__;
        }
        
    #pragma warning restore 219
        #region Dispose
    #pragma warning disable 219
        /// <summary>
        /// Releases the four child nodes through CompilationHelper.ShieldedDisposeForManagedFields,
        /// in the order counter, edge detector, delay, monoflop.
        /// </summary>
        public void Dispose()
        {
    
            try{
            }finally{
            CompilationHelper.ShieldedDisposeForManagedFields(__p_ERu4rAf51LaF8dGDTRax2n);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_FecEkge4qrOLamnratPdK3);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_AxFHxruNpY0Ekolo8dvmJH);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_EcTCblhxyRZU1aiWtpVuHQ);
            }
        }
    #pragma warning restore 219
        // Explicit IDisposable
        void global::System.IDisposable.Dispose()
        {
            // As in the other nodes, an app host is made current for the duration of Dispose when
            // none is.
            using (this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion
    
        public CounterFlop_P() : base() { }
        
        public CounterFlop_P(NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// Copy used by Update and __WITH__ in an immutable context; the child fields are assigned
        /// directly from other.
        /// </summary>
        public CounterFlop_P(CounterFlop_P<T3> other) : base(other)
        {
            __p_AxFHxruNpY0Ekolo8dvmJH = other.__p_AxFHxruNpY0Ekolo8dvmJH;
            __p_EcTCblhxyRZU1aiWtpVuHQ = other.__p_EcTCblhxyRZU1aiWtpVuHQ;
            __p_ERu4rAf51LaF8dGDTRax2n = other.__p_ERu4rAf51LaF8dGDTRax2n;
            __p_FecEkge4qrOLamnratPdK3 = other.__p_FecEkge4qrOLamnratPdK3;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each child is looked up by its field name and passed with the current field as
            // fallback.
            return __WITH__(values.GetValueOrExisting("__p_AxFHxruNpY0Ekolo8dvmJH", ref __p_AxFHxruNpY0Ekolo8dvmJH), values.GetValueOrExisting("__p_EcKRcuhorTZL7qiNkbOpKP", ref __p_EcTCblhxyRZU1aiWtpVuHQ), values.GetValueOrExisting("__p_ERh8mWa28IkT6fGUDAyi1l", ref __p_ERu4rAf51LaF8dGDTRax2n), values.GetValueOrExisting("__p_FecEkge4qrOLamnratPdK3", ref __p_FecEkge4qrOLamnratPdK3));
        }
        
        /// <summary>
        /// In an immutable context this returns this when all four children are equal by
        /// object.Equals, otherwise a copy with all four replaced; in a mutable context they are
        /// overwritten in place.
        /// </summary>
        internal CounterFlop_P<T3> __WITH__(FrameDelay_P<bool> __p_AxFHxruNpY0Ekolo8dvmJH, MonoFlop_P __p_EcTCblhxyRZU1aiWtpVuHQ, _CoreLibBasics_.Animation.FrameBased.Counter_P __p_ERu4rAf51LaF8dGDTRax2n, TogEdge_P __p_FecEkge4qrOLamnratPdK3)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__p_AxFHxruNpY0Ekolo8dvmJH, this.__p_AxFHxruNpY0Ekolo8dvmJH) && object.Equals(__p_EcTCblhxyRZU1aiWtpVuHQ, this.__p_EcTCblhxyRZU1aiWtpVuHQ) && object.Equals(__p_ERu4rAf51LaF8dGDTRax2n, this.__p_ERu4rAf51LaF8dGDTRax2n) && object.Equals(__p_FecEkge4qrOLamnratPdK3, this.__p_FecEkge4qrOLamnratPdK3))
                {
                    // ok
                }
                else
                {
                    __this__ = new CounterFlop_P<T3>(this);
                    __this__.__p_AxFHxruNpY0Ekolo8dvmJH = __p_AxFHxruNpY0Ekolo8dvmJH;
                    __this__.__p_EcTCblhxyRZU1aiWtpVuHQ = __p_EcTCblhxyRZU1aiWtpVuHQ;
                    __this__.__p_ERu4rAf51LaF8dGDTRax2n = __p_ERu4rAf51LaF8dGDTRax2n;
                    __this__.__p_FecEkge4qrOLamnratPdK3 = __p_FecEkge4qrOLamnratPdK3;
                }
            }
            else
            {
                this.__p_AxFHxruNpY0Ekolo8dvmJH = __p_AxFHxruNpY0Ekolo8dvmJH;
                this.__p_EcTCblhxyRZU1aiWtpVuHQ = __p_EcTCblhxyRZU1aiWtpVuHQ;
                this.__p_ERu4rAf51LaF8dGDTRax2n = __p_ERu4rAf51LaF8dGDTRax2n;
                this.__p_FecEkge4qrOLamnratPdK3 = __p_FecEkge4qrOLamnratPdK3;
            }
            return __this__;
        }
        
        /// <summary>
        /// Exposes the four children by field name; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_AxFHxruNpY0Ekolo8dvmJH")
                return __p_AxFHxruNpY0Ekolo8dvmJH;
            if (key == "__p_EcKRcuhorTZL7qiNkbOpKP")
                return __p_EcTCblhxyRZU1aiWtpVuHQ;
            if (key == "__p_ERh8mWa28IkT6fGUDAyi1l")
                return __p_ERu4rAf51LaF8dGDTRax2n;
            if (key == "__p_FecEkge4qrOLamnratPdK3")
                return __p_FecEkge4qrOLamnratPdK3;
            return null;
        }
    }
    #endregion
}
