/*
 * Holds the parameters for creating one transition: key, channel, transition model, start and
 * final values, optional final velocity, track, components-provider factory, clock, node context,
 * duration, starting time and a clamping flag. Create assigns all of them through __Create__,
 * which reads the clock's current time when no starting time is given. CreateDefault instead
 * returns one cached instance filled with placeholders by __CreateDefault__. Context_,
 * Configuration and Values copy fields out through out pins, and CreateComponentsProvider passes
 * Key, the channel's value type and Context to the stored factory. __With__ and __WITH__ return
 * this when no field changes, and otherwise a copy holding the new values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Reactive;

namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// Class TransitionCreationParameters.
    /// </summary>
    /// <remarks>
    /// Defines data for <see cref="CreateTransition"/>
    /// </remarks>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "IQVCROsZ5ISUPaRSxo4UCL")]
    [VL.Core.CompilerServices.NameAttribute("TransitionCreationParameters")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public sealed class TransitionCreationParameters_R : VL.Core.PatchedObject<TransitionCreationParameters_R>, IDisposable
    {
        /// <summary>
        /// Marks the default instance while it is being built, so a default that needs itself
        /// during construction is reported instead of recursing without end; ThreadStatic gives
        /// each thread its own marker.
        /// </summary>
        [ThreadStatic]
        private static TransitionCreationParameters_R __instanceBeingConstructed__;
        
        /// <summary>
        /// Cached shared default; CreateDefault fills it on first use and returns the same object
        /// afterwards.
        /// </summary>
        private static TransitionCreationParameters_R __DEFAULT__;
        
        #region node fields
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "MBqyxips5FCPX4mitGyxTw")]
        public string Key;
        
        /// <summary>
        /// The type of values is never stored; Configuration and CreateComponentsProvider derive it
        /// from this channel each time they run.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Fp8V7zDWpuZMqjCyNh7Ol5")]
        public IChannel Channel;
        
        /// <summary>
        /// The default instance leaves this null, so code reading Model from a default must allow
        /// for that.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "QVbuFf97tZpOACFuetL1fg")]
        public ITransitionModel_TimeBoxed_I Model;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BJdqxPSRNddLGLBgnDE0T8")]
        public object Value;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "GJL4lcpDUHIOiEmjkb1QLe")]
        [VL.Core.CompilerServices.NameAttribute("Final Value")]
        public object Final_Value;
        
        /// <summary>
        /// Optional, so a transition can be created without a final velocity; the default instance
        /// holds an Optional with no value.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "IpYqcZQtyc7OIYFGd1duMd")]
        [VL.Core.CompilerServices.NameAttribute("Final Velocity")]
        public VL.Core.Optional<object> Final_Velocity;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "PV0eodAhaGUPZ7LJb8xKc3")]
        public _VL_Animation_.Animation.ITrack_I Track;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "PL8R2Ccy5WnNjjPXu4LKCf")]
        [VL.Core.CompilerServices.NameAttribute("Components Provider Factory")]
        public IComponentsProviderFactory_I Components_Provider_Factory;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Ajn1cGAkqlKOivd68IeAXS")]
        public VL.Lib.Animation.IFrameClock Clock;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "TGWrj8ORaoeL6wGTA3N9Fv")]
        public NodeContext Context;
        
        /// <summary>
        /// Stored as float, while Starting_Time is a double in seconds; the default instance uses
        /// 0.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "QvgvSbncprKNz7jX512AuN")]
        public float Duration;
        
        /// <summary>
        /// Always holds a concrete time after __Create__: either the supplied value or the clock's
        /// time in seconds at creation.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "EmgIPTQu7OKQQIQQhM5tZe")]
        [VL.Core.CompilerServices.NameAttribute("Starting Time")]
        public double Starting_Time;
        
        /// <summary>
        /// The Create and __Create__ pins have a serialized default of True, while
        /// __CreateDefault__ sets this to false, so the two ways of getting an instance differ
        /// here.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "C43oVH7en8KLoCflRZqe9a")]
        [VL.Core.CompilerServices.NameAttribute("Clamping By Default")]
        public bool Clamping_By_Default;
        
        /// <summary>
        /// Each call makes a new object: it tags the node context with this element's definition
        /// id, marks that context immutable, assigns a new identity, and then lets __Create__ fill
        /// every field.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "StQ4WzyeEchPPSpagnI7fM")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        public static TransitionCreationParameters_R Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [VL.Core.Import.PinAttribute(Name = "Channel")] VL.Lib.Reactive.IChannel Channel_In, [VL.Core.Import.PinAttribute(Name = "Model")] ITransitionModel_TimeBoxed_I Model_In, [VL.Core.Import.PinAttribute(Name = "Value")] object Value_In, [VL.Core.Import.PinAttribute(Name = "Duration")] float Duration_In, [VL.Core.Import.PinAttribute(Name = "Final Value")] object Final_Value_In, [VL.Core.Import.PinAttribute(Name = "Final Velocity")] VL.Core.Optional<object> Final_Velocity_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)][VL.Core.Import.PinAttribute(Name = "Clamping By Default")] bool Clamping_By_Default_In, [VL.Core.Import.PinAttribute(Name = "Track")] _VL_Animation_.Animation.ITrack_I Track_In, [VL.Core.Import.PinAttribute(Name = "Components Provider Factory")] IComponentsProviderFactory_I Components_Provider_Factory_In, [VL.Core.Import.PinAttribute(Name = "Clock")] VL.Lib.Animation.IFrameClock Clock_In, [VL.Core.Import.PinAttribute(Name = "Context")] VL.Core.NodeContext Context_In, [VL.Core.Import.PinAttribute(Name = "Starting Time")] VL.Core.Optional<double> Starting_Time_In)
        {
            // The definition id pair and the immutable flag set here travel with the instance's
            // context; CreateDefault sets the same pair on its own context.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "IQVCROsZ5ISUPaRSxo4UCL").WithIsImmutable(true);
            var instance = new TransitionCreationParameters_R(Node_Context, VL.Core.PatchedObject.NewIdentity());
            
            return instance.__Create__(Node_Context, Key_In, Channel_In, Model_In, Value_In, Duration_In, Final_Value_In, Final_Velocity_In, Clamping_By_Default_In, Track_In, Components_Provider_Factory_In, Clock_In, Context_In, Starting_Time_In);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        public static TransitionCreationParameters_R CreateDefault()
        {
            // Local helper that runs at most once per process in the normal path, because its
            // result is cached in __DEFAULT__.
            TransitionCreationParameters_R ComputeDefault()
            {
                // Reached only when building the default asks for the default again on the same
                // thread; the half-built instance is handed to ReportRecursive instead of starting
                // another build.
                if(__instanceBeingConstructed__ is not null)
                {
                    return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                }
                try
                {
                    // Uses the current root context, since no caller context exists, and sets the
                    // marker before __CreateDefault__ runs so that recursion can be detected.
                    return __instanceBeingConstructed__ = new TransitionCreationParameters_R(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "IQVCROsZ5ISUPaRSxo4UCL").WithIsImmutable(true), VL.Core.PatchedObject.NewIdentity()).__CreateDefault__();
                }
                finally
                {
                    // Cleared in finally so that an exception during construction does not leave
                    // the marker set and make every later call look recursive.
                    __instanceBeingConstructed__ = null;
                }
            }
            // Later calls skip ComputeDefault entirely and share the cached instance, so callers
            // must not change its fields in place.
            return __DEFAULT__ ?? (__DEFAULT__ = ComputeDefault());
        }
        #endregion node fields
        
        /// <summary>
        /// Any data related to the node's context, like log context.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BpPWcV7KJFoPCjnDE1KI3Z")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.CompilerServices.NameAttribute("Context")]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R Context_([VL.Core.Import.PinAttribute(Name = "Components Provider Factory")] out IComponentsProviderFactory_I Components_Provider_Factory_Out, [VL.Core.Import.PinAttribute(Name = "Clock")] out VL.Lib.Animation.IFrameClock Clock_Out, [VL.Core.Import.PinAttribute(Name = "Context")] out VL.Core.NodeContext Context_Out, [VL.Core.Import.PinAttribute(Name = "Starting Time")] out double Starting_Time_Out)
        {
            // Only reads fields; returning this lets the node chain onward on the same unchanged
            // instance.
            Components_Provider_Factory_Out = Components_Provider_Factory;
            Clock_Out = Clock;
            Context_Out = Context;
            Starting_Time_Out = Starting_Time;
            return this;
        }
        
        /// <summary>
        /// Essential data to create the transition
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Mo0YOxWlducNtOBJp3Rm4U")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R Configuration([VL.Core.Import.PinAttribute(Name = "Key")] out string Key_Out, [VL.Core.Import.PinAttribute(Name = "Channel")] out VL.Lib.Reactive.IChannel Channel_Out, [VL.Core.Import.PinAttribute(Name = "Model")] out ITransitionModel_TimeBoxed_I Model_Out, [VL.Core.Import.PinAttribute(Name = "Type Of Values")] out Type Type_Of_Values_Out, [VL.Core.Import.PinAttribute(Name = "Duration")] out float Duration_Out)
        {
            // Key, Channel, Model and Duration are returned as stored, with no copying.
            Key_Out = Key;
            Channel_Out = Channel;
            Model_Out = Model;
            Type Type_Of_Values;
            // The first out value of ClrTypeOfValues is discarded; only the CLR type of the
            // channel's values is passed on as Type Of Values.
            _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(Channel, out _, out Type_Of_Values);
            Type_Of_Values_Out = Type_Of_Values;
            Duration_Out = Duration;
            return this;
        }
        
        /// <summary>
        /// Parameters to represent the transition
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "OuzR31wQRcaMuN2mKQKBeW")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R Values([VL.Core.Import.PinAttribute(Name = "Value")] out object Value_Out, [VL.Core.Import.PinAttribute(Name = "Final Value")] out object Final_Value_Out, [VL.Core.Import.PinAttribute(Name = "Final Velocity")] out VL.Core.Optional<object> Final_Velocity_Out, [VL.Core.Import.PinAttribute(Name = "Clamping By Default")] out bool Clamping_By_Default_Out, [VL.Core.Import.PinAttribute(Name = "Track")] out _VL_Animation_.Animation.ITrack_I Track_Out)
        {
            // Pure read-back of the value-related fields; nothing is computed or validated here.
            Value_Out = Value;
            Final_Value_Out = Final_Value;
            Final_Velocity_Out = Final_Velocity;
            Clamping_By_Default_Out = Clamping_By_Default;
            Track_Out = Track;
            return this;
        }
        
        /// <summary>
        /// Returns the instance unchanged; the class remarks point here as the operation these
        /// parameters describe, but the method itself does no work.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "RESR9VJTS9nL4a4I8zRe9i")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R CreateTransition()
        {
            return this;
        }
        
        /// <summary>
        /// Creating the components provider that will hold a reference to the components created under the constant parameters
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Pmi4n5MRTVUOC8S2gVxzVG")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R CreateComponentsProvider([VL.Core.Import.PinAttribute(Name = "Components Provider")] out IComponentsProvider_I Components_Provider_Out)
        {
            Type Type_Of_Values;
            // Computed again from Channel rather than cached, so the provider always matches the
            // channel currently held.
            _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(Channel, out _, out Type_Of_Values);
            // The provider is keyed by Key and the value type and created under Context. The
            // default instance leaves the factory null, so only instances built with a factory are
            // suited to this call.
            Components_Provider_Factory.CreateComponentsProvider(Key, Type_Of_Values, Context, out Components_Provider_Out);
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [VL.Core.Import.PinAttribute(Name = "Channel")] VL.Lib.Reactive.IChannel Channel_In, [VL.Core.Import.PinAttribute(Name = "Model")] ITransitionModel_TimeBoxed_I Model_In, [VL.Core.Import.PinAttribute(Name = "Value")] object Value_In, [VL.Core.Import.PinAttribute(Name = "Duration")] float Duration_In, [VL.Core.Import.PinAttribute(Name = "Final Value")] object Final_Value_In, [VL.Core.Import.PinAttribute(Name = "Final Velocity")] VL.Core.Optional<object> Final_Velocity_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)][VL.Core.Import.PinAttribute(Name = "Clamping By Default")] bool Clamping_By_Default_In, [VL.Core.Import.PinAttribute(Name = "Track")] _VL_Animation_.Animation.ITrack_I Track_In, [VL.Core.Import.PinAttribute(Name = "Components Provider Factory")] IComponentsProviderFactory_I Components_Provider_Factory_In, [VL.Core.Import.PinAttribute(Name = "Clock")] VL.Lib.Animation.IFrameClock Clock_In, [VL.Core.Import.PinAttribute(Name = "Context")] VL.Core.NodeContext Context_In, [VL.Core.Import.PinAttribute(Name = "Starting Time")] VL.Core.Optional<double> Starting_Time_In)
        {
            // Throws InsufficientExecutionStackException before the stack runs out if creation
            // recurses too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The frame clock is read through its IClock view, which is what the time operation
            // expects.
            VL.Lib.Animation.IClock __temp1__ = Clock_In;
            double Starting_Time_Maybe;
            var __temp2__ = Starting_Time_In;
            // Example: with no Starting Time given and a clock at 12.5 seconds, Starting_Time
            // becomes 12.5; a supplied 3.0 is kept as 3.0 whatever the clock shows. The clock is
            // read once, at creation.
            if (__temp2__.HasNoValue)
            {
                VL.Lib.Animation.Time Current_Time;
                _CoreLibBasics_.Animation.IClock._Operations_.Time(__temp1__, out Current_Time);
                _CoreLibBasics_.Animation.Time._Operations_.Seconds(Current_Time, out Starting_Time_Maybe);
            }
            else Starting_Time_Maybe = __temp2__.Value;
            // The fields are assigned on this new instance, and the same instance is returned as
            // the result.
            var __result__ = this;
            Key = Key_In;
            Channel = Channel_In;
            Model = Model_In;
            Value = Value_In;
            Duration = Duration_In;
            Final_Value = Final_Value_In;
            Final_Velocity = Final_Velocity_In;
            Clamping_By_Default = Clamping_By_Default_In;
            Track = Track_In;
            Components_Provider_Factory = Components_Provider_Factory_In;
            Clock = Clock_In;
            // Stores the resolved value from above, never the Optional input, so readers always
            // get a plain double.
            Starting_Time = Starting_Time_Maybe;
            // Context here is the Context pin, separate from the Node_Context used to build the
            // instance itself.
            Context = Context_In;
            return __result__;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)12)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public TransitionCreationParameters_R __CreateDefault__()
        {
            // Placeholder values for an instance with no inputs: Model, Track and the factory are
            // null, Duration and Starting_Time are 0, and clamping is false.
            var __result__ = this;
            Key = "";
            // The channel and the clock come from their libraries' own defaults rather than null,
            // so Configuration can still derive a value type from a default instance.
            Channel = _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.CreateDefault();
            Model = null;
            Value = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            Final_Value = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            Final_Velocity = default(VL.Core.Optional<object>);
            Track = null;
            Components_Provider_Factory = null;
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            // The Context field gets a library default, separate from the root context the
            // instance was constructed with.
            Context = _System_Reflection_.System.Reflection.NodeContext._Operations_.CreateDefault_H();
            Duration = 0;
            Starting_Time = default(double);
            Clamping_By_Default = default(bool);
            return __result__;
        }
        
        /// <summary>
        /// Disposes nothing: the channel, clock, factory and other references are held but not
        /// owned here.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes the instance's app host current for the call when no host is current, so the
            // public Dispose runs inside a valid host frame.
            using (VL.Core.AppHost.Frame frame = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        #region Node Constructors
        /// <summary>
        /// Leaves every field at its language default, with no context or identity set.
        /// </summary>
        public TransitionCreationParameters_R()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault; fields stay at their language defaults until
        /// __Create__ or __CreateDefault__ fills them.
        /// </summary>
        public TransitionCreationParameters_R(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// A shallow copy: reference fields such as Channel, Model, Value and Track are shared with
        /// the source, not cloned. __WITH__ uses it before overwriting the changed fields.
        /// </summary>
        public TransitionCreationParameters_R(TransitionCreationParameters_R other) : base(other)
        {
            Key = other.Key;
            Channel = other.Channel;
            Model = other.Model;
            Value = other.Value;
            Final_Value = other.Final_Value;
            Final_Velocity = other.Final_Velocity;
            Track = other.Track;
            Components_Provider_Factory = other.Components_Provider_Factory;
            Clock = other.Clock;
            Context = other.Context;
            Duration = other.Duration;
            Starting_Time = other.Starting_Time;
            Clamping_By_Default = other.Clamping_By_Default;
        }
        #endregion
        
        #region IVLObject
        /// <summary>
        /// Looks each field up by its field name, such as Final_Value with an underscore rather
        /// than the pin name Final Value, and passes the current field by reference to each lookup,
        /// so a missing key should not discard the stored value.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => 
            __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<string>(values, "Key", ref this.Key),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.IChannel>(values, "Channel", ref this.Channel),
                VL.AppServices.CompilationHelper.GetValueOrExisting<ITransitionModel_TimeBoxed_I>(values, "Model", ref this.Model),
                VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "Value", ref this.Value),
                VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "Final_Value", ref this.Final_Value),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.Optional<object>>(values, "Final_Velocity", ref this.Final_Velocity),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Animation_.Animation.ITrack_I>(values, "Track", ref this.Track),
                VL.AppServices.CompilationHelper.GetValueOrExisting<IComponentsProviderFactory_I>(values, "Components_Provider_Factory", ref this.Components_Provider_Factory),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IFrameClock>(values, "Clock", ref this.Clock),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.NodeContext>(values, "Context", ref this.Context),
                VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Duration", ref this.Duration),
                VL.AppServices.CompilationHelper.GetValueOrExisting<double>(values, "Starting_Time", ref this.Starting_Time),
                VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Clamping_By_Default", ref this.Clamping_By_Default));
            
        /// <summary>
        /// Return values can be compared by reference: the same instance means nothing changed, and
        /// a new instance means at least one field differed.
        /// </summary>
        internal TransitionCreationParameters_R __WITH__(
            string Key,
            VL.Lib.Reactive.IChannel Channel,
            ITransitionModel_TimeBoxed_I Model,
            object Value,
            object Final_Value,
            VL.Core.Optional<object> Final_Velocity,
            _VL_Animation_.Animation.ITrack_I Track,
            IComponentsProviderFactory_I Components_Provider_Factory,
            VL.Lib.Animation.IFrameClock Clock,
            VL.Core.NodeContext Context,
            float Duration,
            double Starting_Time,
            bool Clamping_By_Default)
        {
            var __result__ = this;
            // Key uses string value equality, Final_Velocity uses the default comparer for
            // Optional, and the other references use object.Equals. Example: if only Duration goes
            // from 1 to 2, a copy is returned with Duration 2 and every other field sharing the
            // old references. A NaN Duration or Starting_Time never equals itself, so it always
            // yields a copy.
            return 
                Key != this.Key
                    || !object.Equals(Channel, this.Channel)
                    || !object.Equals(Model, this.Model)
                    || !object.Equals(Value, this.Value)
                    || !object.Equals(Final_Value, this.Final_Value)
                    || !EqualityComparer<VL.Core.Optional<object>>.Default.Equals(Final_Velocity, this.Final_Velocity)
                    || !object.Equals(Track, this.Track)
                    || !object.Equals(Components_Provider_Factory, this.Components_Provider_Factory)
                    || !object.Equals(Clock, this.Clock)
                    || !object.Equals(Context, this.Context)
                    || Duration != this.Duration
                    || Starting_Time != this.Starting_Time
                    || Clamping_By_Default != this.Clamping_By_Default
                    ? new TransitionCreationParameters_R(this)
                    {
                        Key = Key,
                        Channel = Channel,
                        Model = Model,
                        Value = Value,
                        Final_Value = Final_Value,
                        Final_Velocity = Final_Velocity,
                        Track = Track,
                        Components_Provider_Factory = Components_Provider_Factory,
                        Clock = Clock,
                        Context = Context,
                        Duration = Duration,
                        Starting_Time = Starting_Time,
                        Clamping_By_Default = Clamping_By_Default,
                    }
                    : __result__;
        }
        
		protected override object __ReadProperty__(string key)
		{
			// Uses the same underscore keys as __With__; value-type fields come back boxed, and
			// any unknown key returns null rather than throwing.
			return
				key == "Key" ? Key :
				key == "Channel" ? Channel :
				key == "Model" ? Model :
				key == "Value" ? Value :
				key == "Final_Value" ? Final_Value :
				key == "Final_Velocity" ? Final_Velocity :
				key == "Track" ? Track :
				key == "Components_Provider_Factory" ? Components_Provider_Factory :
				key == "Clock" ? Clock :
				key == "Context" ? Context :
				key == "Duration" ? Duration :
				key == "Starting_Time" ? Starting_Time :
				key == "Clamping_By_Default" ? Clamping_By_Default :
				default(object);
		}
        #endregion
    }
}
