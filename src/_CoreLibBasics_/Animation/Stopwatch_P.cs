/*
 * Adds up clock time into a double while Run is on; Create or CreateDefault builds the object and
 * Update is called once per frame. Update reads the clock and adds the difference since the stored
 * clock time when Run is set. It then stores the new clock time on every path, so paused spans are
 * never counted later. SetClock swaps the clock and the reset time and re-reads the stored clock
 * time from the new clock. Callers must go on with the instance Update or SetClock returns, since
 * in an immutable context it can be a changed copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// Measures the clock's time while Run is on. Reset sets the measured time back to Initial Time. In an immutable
    /// context a change yields a copy instead of mutating this instance.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ut2rZl0PhM8KzPq5OuMk3U")]
    [Name("Stopwatch")]
    [Smell((SymbolSmell)8)]
    public sealed class Stopwatch_P : PatchedObject<Stopwatch_P>, IDisposable
    {
        /// <summary>
        /// Set while CreateDefault builds an instance on this thread, so a nested CreateDefault of
        /// the same type is reported instead of recursing without end.
        /// </summary>
        [ThreadStatic]
        static Stopwatch_P __instanceBeingConstructed__;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Kp6vGs1TdY9MxHn4WcRb3L")]
        public global::VL.Lib.Animation.IClock Clock;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ry2hNe7CwZ4QbTk9LsVf1X")]
        [Name("Initial Time")]
        public global::VL.Lib.Animation.Time Initial_Time;

        /// <summary>
        /// Clock time seen by the latest Update, SetClock or creation; the next running Update adds
        /// now minus this.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Dm8sXq3KfB6VnLc1HwTy5G")]
        [Name("Last Clock Time")]
        public global::VL.Lib.Animation.Time Last_Clock_Time;

        /// <summary>
        /// Measured time in seconds, kept as double; Update only casts it to float for the Seconds
        /// pin.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Zc4kTf9BmR2WxGe7NqHs6J")]
        public double Value;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hn5cWr2LvK8DtXb3QyMe9S")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Stopwatch_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, global::VL.Lib.Animation.IClock Clock_In, [Pin(Name = "Initial Time")] global::VL.Lib.Animation.Time Initial_Time_In)
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Ut2rZl0PhM8KzPq5OuMk3U");
            var __self = new Stopwatch_P(Node_Context, PatchedObject.NewIdentity());
            return __self.__Create__(Node_Context, Clock_In, Initial_Time_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Stopwatch_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null) return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                var __self = new Stopwatch_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Ut2rZl0PhM8KzPq5OuMk3U"), PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = __self;
                return __self.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so an exception during creation does not leave the guard set
                // and block later calls.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Adds the clock time passed since the last Update while Run is on. Reset wins over Run: the frame of a Reset
        /// gives Initial Time.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fx7mRd4NcH1ZqWv8BkTe2P")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public Stopwatch_P Update([Pin(Name = "Run")] bool Run_In, [Pin(Name = "Reset")] bool Reset_In, [Pin(Name = "Seconds")] out float Seconds_Out)
        {
            _CoreLibBasics_.Animation.IClock._Operations_.Time(Clock, out var now);
            double value;
            // Example: Value 2.0, Last Clock Time 10.0 s, now 10.5 s. Run gives 2.5, Run off keeps
            // 2.0, and Reset gives Initial Time whatever Run is.
            if (Reset_In)
                value = Initial_Time.Seconds;
            else if (Run_In)
                value = Value + (now - Last_Clock_Time).Seconds;
            else
                value = Value;
            Seconds_Out = (float)value;
            var self = __GetContext__().IsImmutable ? new Stopwatch_P(this) : this;
            self.Value = value;
            // Stored on every path, including Run off, so time that passes while paused is not
            // added when Run turns on again.
            self.Last_Clock_Time = now;
            return self;
        }

        /// <summary>Takes another clock, measured from its current time on, and the time a Reset goes back to.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Lb9eYk6XsG3NwDr2TmCf8Q")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public Stopwatch_P SetClock([Pin(Name = "New Clock")] global::VL.Lib.Animation.IClock New_Clock_In, [Pin(Name = "Initial Time")] global::VL.Lib.Animation.Time Initial_Time_In)
        {
            // Returns this unchanged when nothing differs, so Last Clock Time is not re-read;
            // static Object.Equals also treats two null clocks as equal.
            if (Object.Equals(New_Clock_In, Clock) && Initial_Time_In == Initial_Time)
                return this;
            var self = __GetContext__().IsImmutable ? new Stopwatch_P(this) : this;
            self.Clock = New_Clock_In;
            self.Initial_Time = Initial_Time_In;
            // Restarting Last Clock Time from the new clock means the next Update adds only time
            // passed on that clock, not the jump between two clocks; Value is kept.
            _CoreLibBasics_.Animation.IClock._Operations_.Time(New_Clock_In, out self.Last_Clock_Time);
            return self;
        }

        [return: Pin(IsState = true)]
        public Stopwatch_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, global::VL.Lib.Animation.IClock Clock_In, global::VL.Lib.Animation.Time Initial_Time_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly full, turning
            // deeply nested creation into a catchable error.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Clock = Clock_In;
            Initial_Time = Initial_Time_In;
            _CoreLibBasics_.Animation.IClock._Operations_.Time(Clock_In, out Last_Clock_Time);
            Value = Initial_Time_In.Seconds;
            return this;
        }

        [return: Pin(IsState = true)]
        public Stopwatch_P __CreateDefault__()
        {
            // Default creation uses the default clock from IClock's operations and a default Time
            // as Initial Time.
            return __Create__(__GetContext__(), _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault(), default);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Calls the empty public Dispose inside the scope returned by MakeCurrentIfNone, which
            // is disposed right after.
            using (var h = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public Stopwatch_P() : base()
        {
        }

        public Stopwatch_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies every field; a field added to this class must be copied here too, or the clones
        /// made by Update and SetClock lose it.
        /// </summary>
        public Stopwatch_P(Stopwatch_P other) : base(other)
        {
            Clock = other.Clock;
            Initial_Time = other.Initial_Time;
            Last_Clock_Time = other.Last_Clock_Time;
            Value = other.Value;
        }
    }
}
