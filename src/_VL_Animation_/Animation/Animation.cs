/*
 * Two stateful nodes, one for 2D and one for 3D, each wrap a single generic oscillator specialized
 * for the Stride Vector2 or Vector3 type and forward creation, Update and SetClock to it. Every
 * forwarding call takes the inner oscillator object returned by the generic call and hands it to
 * __WITH__, which either stores it in place or, when the node context is immutable, returns a copy
 * holding it. An instance is built through Create, which tags the context and calls __Create__, or
 * through CreateDefault, which uses the current root context and guards against recursion per
 * thread. Disposal passes the inner field to shielded disposal, with the app host made current
 * first when called through IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.Lib.Collections;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Model;
using VL.AppServices.CompilerServices;
using LVector2 = Stride.Core.Mathematics.Vector2;
using LVector3 = Stride.Core.Mathematics.Vector3;

#pragma warning disable CS1591
#pragma warning disable CS0108

namespace _VL_Animation_.Animation
{
    partial class Oscillator__2D_P : IDisposable
    {
        /// <summary>
        /// Forwards every pin value unchanged to the inner oscillator's Update, instantiated with
        /// the adaptive implementations type of this document, and copies back its Position,
        /// Velocity, Acceleration, Function and Has Changed outputs. Filter Time is serialized with
        /// a default of "1".
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "PiUbUmn0GXLOikX9Y9cWzd")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public Oscillator__2D_P Update([Pin(Name = "Goto Position")] LVector2 Goto_Position_In, [SerializedDefaultValue("1", false), Pin(Name = "Filter Time")] float Filter_Time_In, [Pin(Name = "Cycles")] float Cycles_In, [Pin(Name = "Cyclic")] bool Cyclic_In, [Pin(Name = "Jump")] bool Jump_In, bool Force_New_Func_In, [Pin(Name = "Position")] out LVector2 Position_Out, [Pin(Name = "Velocity")] out LVector2 Velocity_Out, [Pin(Name = "Acceleration")] out LVector2 Acceleration_Out, out _VL_Animation_.Animation.Functions.IOscillatorFunction_I<LVector2> Function_Out, [Pin(Name = "Has Changed")] out bool Has_Changed_Out)
        {
            LVector2 Goto_Position_In1 = Goto_Position_In;
            float Filter_Time_In2 = Filter_Time_In;
            float Cycles_In3 = Cycles_In;
            bool Cyclic_In4 = Cyclic_In;
            bool Jump_In5 = Jump_In;
            bool Force_New_Func_In6 = Force_New_Func_In;
            // The inner oscillator is read into a local and the field is left untouched until
            // __WITH__, so in an immutable context this instance still holds its old inner value
            // after the call.
            var __pVar__p_BWYsvo7VMqhNeOqJVeXT14 = __p_BWPifq9QFyoQuNxDGnVS96;
            LVector2 Position_Out7;
            LVector2 Velocity_Out8;
            LVector2 Acceleration_Out9;
            _VL_Animation_.Animation.Functions.IOscillatorFunction_I<LVector2> Function_Out10;
            bool Has_Changed_Out11;
            // The object returned by the generic Update, not the local it was called on, is what
            // gets stored; dropping the return value would lose whatever state the inner
            // oscillator advanced.
            __pVar__p_BWYsvo7VMqhNeOqJVeXT14 = __pVar__p_BWYsvo7VMqhNeOqJVeXT14.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Goto_Position_In1, Filter_Time_In2, Cycles_In3, Cyclic_In4, Jump_In5, Force_New_Func_In6, out Position_Out7, out Velocity_Out8, out Acceleration_Out9, out Function_Out10, out Has_Changed_Out11);
            Position_Out = Position_Out7;
            Velocity_Out = Velocity_Out8;
            Acceleration_Out = Acceleration_Out9;
            Function_Out = Function_Out10;
            Has_Changed_Out = Has_Changed_Out11;
            
            // Callers must keep the returned node: in an immutable context it can be a different
            // instance from this one, and the old reference keeps the old inner oscillator.
            return __WITH__(__pVar__p_BWYsvo7VMqhNeOqJVeXT14);
        }
    }
    
    partial class Oscillator__2D_P : PatchedObject<Oscillator__2D_P>, IDisposable
    {
        /// <summary>
        /// Tags the passed context with the definition id of the 2D type, gives the new instance a
        /// fresh identity, then lets __Create__ build the inner oscillator; __Create__ returns the
        /// same instance.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "D7kYITV1xRWPhGuB6b800O")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public static Oscillator__2D_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Optional)]  VL.Core.NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "SlgSdO0YBL3T8oNCZkuD9d");
            Oscillator__2D_P _Instance = new Oscillator__2D_P(Node_Context, NewIdentity());
            
            return _Instance.__Create__ (Node_Context, Clock_In);
        }
        
        /// <summary>
        /// Passes the new clock to the inner oscillator and stores the result through __WITH__, so
        /// the same in-place or copy rule as Update applies.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "D0DoMTbXYV8NRBFSNQ0hEg")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public Oscillator__2D_P SetClock( VL.Lib.Animation.IClock New_Clock_In)
        {
            VL.Lib.Animation.IClock New_Clock_In2 = New_Clock_In;
            var @__pVar__p_BWYsvo7VMqhNeOqJVeXT14 = __p_BWPifq9QFyoQuNxDGnVS96;
            
            
            
            @__pVar__p_BWYsvo7VMqhNeOqJVeXT14 = @__pVar__p_BWYsvo7VMqhNeOqJVeXT14.SetClock(New_Clock_In2);
            
            return __WITH__(@__pVar__p_BWYsvo7VMqhNeOqJVeXT14);
        }
        
        /// <summary>
        /// Dictionary-based form of __WITH__: the inner field's own name is the key looked up in
        /// values via GetValueOrExisting, and the value it yields goes through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BWJwvf9KPwaBpIeXVlHK44", ref __p_BWPifq9QFyoQuNxDGnVS96));
        }
                
        /// <summary>
        /// Applies a new inner oscillator. With an immutable context it returns this when the value
        /// equals the current one, otherwise a copy built by the copy constructor with the field
        /// replaced; with a mutable context it overwrites the field and returns this.
        /// </summary>
        internal Oscillator__2D_P __WITH__(
                   Oscillator_Generic_P<LVector2> __p_BWPifq9QFyoQuNxDGnVS96)
        {
            Oscillator__2D_P _result = this;
            if (__GetContext__().IsImmutable)
            {
                // Uses object.Equals, so passing back the same inner object yields this instance
                // with no allocation.
                if (object.Equals(__p_BWPifq9QFyoQuNxDGnVS96, this.__p_BWPifq9QFyoQuNxDGnVS96))
                {
                    return _result;
                }
                // The copy starts with the old inner value from the copy constructor, which the
                // next line replaces; this instance itself is not changed.
                _result = new Oscillator__2D_P(this);
                _result.__p_BWPifq9QFyoQuNxDGnVS96 = __p_BWPifq9QFyoQuNxDGnVS96;
            }
            else
            {
                // In a mutable context every caller holding this instance sees the new inner
                // oscillator at once.
                this.__p_BWPifq9QFyoQuNxDGnVS96 = __p_BWPifq9QFyoQuNxDGnVS96;
            }
            return _result;
        }
        
        /// <summary>
        /// Only the inner field is readable by key, and only under its exact field name; any other
        /// key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_BWJwvf9KPwaBpIeXVlHK44")
                return __p_BWPifq9QFyoQuNxDGnVS96;
            return null;
        }
    }
    
    partial class Oscillator__2D_P 
    {
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [ThreadStatic]
        private static Oscillator__2D_P __instanceBeingConstructed__;
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public static Oscillator__2D_P CreateDefault()
        {
            
            
            // The guard field is thread-static, so a reentrant CreateDefault on the same thread
            // while an instance is under construction gets ReportRecursive's result instead of
            // recursing without end.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // No context is passed in, so the current root context is tagged with the same
                // definition id that Create uses.
                var __nodeContext__ = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "SlgSdO0YBL3T8oNCZkuD9d");
                
                
                
                __instanceBeingConstructed__ = new Oscillator__2D_P(__nodeContext__, NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Clearing in finally means a construction that throws does not leave the guard
                // set, which would make every later call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [Smell(VL.Core.SymbolSmell.State)]
        [return:Pin(IsState = true)]
        public Oscillator__2D_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Optional)] VL.Core.NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {

            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than letting deeply nested creation overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var node_Context = Node_Context; 
            var clock_In = Clock_In as VL.Lib.Animation.IClock;
            
            Oscillator_Generic_P<LVector2> __p_BWYsvo7VMqhNeOqJVeXT14_local = __p_BWPifq9QFyoQuNxDGnVS96;
            var clock = clock_In;
            
            // The inner oscillator gets a sub context keyed by this document id and its field id,
            // and receives the clock given to Create.
            __p_BWYsvo7VMqhNeOqJVeXT14_local = Oscillator_Generic_P<LVector2>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "BWJwvf9KPwaBpIeXVlHK44"), clock);
            __p_BWPifq9QFyoQuNxDGnVS96 = __p_BWYsvo7VMqhNeOqJVeXT14_local;
            return this;
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [Smell(VL.Core.SymbolSmell.State)]
        [return:Pin(IsState = true)]
        public Oscillator__2D_P __CreateDefault__()
        {
            // Builds the inner oscillator with the generic CreateDefault, which takes neither
            // context nor clock.
            __p_BWPifq9QFyoQuNxDGnVS96 = Oscillator_Generic_P<LVector2>.CreateDefault<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
            return this;
        }
        
        /// <summary>
        /// The try block is empty; the finally block hands the inner field to
        /// ShieldedDisposeForManagedFields.
        /// </summary>
        public void Dispose()
        {
            try
            {
                
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_BWPifq9QFyoQuNxDGnVS96);
            }
        }
        
        /// <summary>
        /// MakeCurrentIfNone makes this node's app host current for the duration of Dispose when no
        /// host is current; the using block ends that scope afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
    
    partial class Oscillator__2D_P 
    {
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__2D_P()
        {
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__2D_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__2D_P(Oscillator__2D_P other) : base(other)
        {
            // The copy takes the other instance's inner field value by assignment; __WITH__ relies
            // on this before setting the new value.
            __p_BWPifq9QFyoQuNxDGnVS96 = other.__p_BWPifq9QFyoQuNxDGnVS96;
        }
    }
    
    [System.Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "SlgSdO0YBL3T8oNCZkuD9d")]
    [VL.Core.CompilerServices.Name("Oscillator (2D)")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.State)]
    public sealed partial class Oscillator__2D_P : PatchedObject<Oscillator__2D_P>
    {
        /// <summary>
        /// The single field marked IsManaged, holding the generic oscillator for Vector2; every
        /// Update, SetClock, __WITH__, read and dispose path goes through it.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "BWJwvf9KPwaBpIeXVlHK44", IsManaged = true, IsAutoGenerated = true)]
        [VL.Core.CompilerServices.Name("Oscillator (Generic)")]
        public Oscillator_Generic_P<LVector2> __p_BWPifq9QFyoQuNxDGnVS96;
    }
    
    partial class Oscillator__3D_P : IDisposable
    {
        /// <summary>
        /// Same forwarding as the 2D Update but with Vector3 position, velocity and acceleration;
        /// the outputs come straight from the inner oscillator's Update.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Rxz4RhRc0p2ONZBui8QL56")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public Oscillator__3D_P Update([Pin(Name = "Goto Position")] LVector3 Goto_Position_In, [SerializedDefaultValue("1", false), Pin(Name = "Filter Time")] float Filter_Time_In, [Pin(Name = "Cycles")] float Cycles_In, [Pin(Name = "Cyclic")] bool Cyclic_In, [Pin(Name = "Jump")] bool Jump_In, bool Force_New_Func_In, [Pin(Name = "Position")] out LVector3 Position_Out, [Pin(Name = "Velocity")] out LVector3 Velocity_Out, [Pin(Name = "Acceleration")] out LVector3 Acceleration_Out, out _VL_Animation_.Animation.Functions.IOscillatorFunction_I<LVector3> Function_Out, [Pin(Name = "Has Changed")] out bool Has_Changed_Out)
        {
            LVector3 Goto_Position_In1 = Goto_Position_In;
            float Filter_Time_In2 = Filter_Time_In;
            float Cycles_In3 = Cycles_In;
            bool Cyclic_In4 = Cyclic_In;
            bool Jump_In5 = Jump_In;
            bool Force_New_Func_In6 = Force_New_Func_In;
            // As in 2D, the field stays unchanged until __WITH__ stores the returned inner object.
            var __pVar__p_Svd4FlFB131NJa3utFegmv = __p_Svh6KeBZ828LCa7xiHdzew;
            LVector3 Position_Out7;
            LVector3 Velocity_Out8;
            LVector3 Acceleration_Out9;
            _VL_Animation_.Animation.Functions.IOscillatorFunction_I<LVector3> Function_Out10;
            bool Has_Changed_Out11;
            // The returned inner object is kept rather than the local it was called on.
            __pVar__p_Svd4FlFB131NJa3utFegmv = __pVar__p_Svd4FlFB131NJa3utFegmv.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Goto_Position_In1, Filter_Time_In2, Cycles_In3, Cyclic_In4, Jump_In5, Force_New_Func_In6, out Position_Out7, out Velocity_Out8, out Acceleration_Out9, out Function_Out10, out Has_Changed_Out11);
            Position_Out = Position_Out7;
            Velocity_Out = Velocity_Out8;
            Acceleration_Out = Acceleration_Out9;
            Function_Out = Function_Out10;
            Has_Changed_Out = Has_Changed_Out11;
            
            // In an immutable context this may return a new Oscillator (3D), so callers must use
            // the result.
            return __WITH__(__pVar__p_Svd4FlFB131NJa3utFegmv);
        }
    }
    
    partial class Oscillator__3D_P : PatchedObject<Oscillator__3D_P>, IDisposable
    {
        /// <summary>
        /// Uses the definition id of the 3D type; otherwise identical to the 2D Create, with the
        /// inner oscillator built by __Create__.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Scag9rFqyr1PBufGsFiOl3")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public static Oscillator__3D_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Optional)]  VL.Core.NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "GhzZIL1Km2VA1H2hb4hkdV");
            Oscillator__3D_P _Instance = new Oscillator__3D_P(Node_Context, NewIdentity());
            
            return _Instance.__Create__ (Node_Context, Clock_In);
        }
        
        /// <summary>
        /// Forwards the clock to the inner Vector3 oscillator and stores the result through
        /// __WITH__.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Q5vyh9ion2XOsu8cE9nuDb")]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public Oscillator__3D_P SetClock( VL.Lib.Animation.IClock New_Clock_In)
        {
            VL.Lib.Animation.IClock New_Clock_In2 = New_Clock_In;
            var @__pVar__p_Svd4FlFB131NJa3utFegmv = __p_Svh6KeBZ828LCa7xiHdzew;
            
            
            
            @__pVar__p_Svd4FlFB131NJa3utFegmv = @__pVar__p_Svd4FlFB131NJa3utFegmv.SetClock(New_Clock_In2);
            
            return __WITH__(@__pVar__p_Svd4FlFB131NJa3utFegmv);
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Looks up the 3D inner field by its own name in values before applying it through
            // __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Svs2BpVN668KUr9dxRaood", ref __p_Svh6KeBZ828LCa7xiHdzew));
        }
                
        /// <summary>
        /// Same rule as 2D: immutable context returns this on equal input or a modified copy,
        /// mutable context overwrites in place.
        /// </summary>
        internal Oscillator__3D_P __WITH__(
                   Oscillator_Generic_P<LVector3> __p_Svh6KeBZ828LCa7xiHdzew)
        {
            Oscillator__3D_P _result = this;
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__p_Svh6KeBZ828LCa7xiHdzew, this.__p_Svh6KeBZ828LCa7xiHdzew))
                {
                    return _result;
                }
                // The copy constructor carries over the old inner value, which the next line
                // replaces.
                _result = new Oscillator__3D_P(this);
                _result.__p_Svh6KeBZ828LCa7xiHdzew = __p_Svh6KeBZ828LCa7xiHdzew;
            }
            else
            {
                this.__p_Svh6KeBZ828LCa7xiHdzew = __p_Svh6KeBZ828LCa7xiHdzew;
            }
            return _result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Any key other than the inner field's exact name returns null.
            if (key == "__p_Svs2BpVN668KUr9dxRaood")
                return __p_Svh6KeBZ828LCa7xiHdzew;
            return null;
        }
    }
    
    partial class Oscillator__3D_P 
    {
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [ThreadStatic]
        private static Oscillator__3D_P __instanceBeingConstructed__;
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(VL.Core.SymbolSmell.State)]
        [return: Pin(IsState = true)]
        public static Oscillator__3D_P CreateDefault()
        {
            
            
            // Thread-static recursion guard, same as in 2D; a nested call on another thread is not
            // affected.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                var __nodeContext__ = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "GhzZIL1Km2VA1H2hb4hkdV");
                
                
                
                __instanceBeingConstructed__ = new Oscillator__3D_P(__nodeContext__, NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Reset in finally so an exception during construction does not leave this thread
                // marked as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [Smell(VL.Core.SymbolSmell.State)]
        [return:Pin(IsState = true)]
        public Oscillator__3D_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Optional)] VL.Core.NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {

            // Guards against stack overflow during deeply nested creation by throwing early.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var node_Context = Node_Context; 
            var clock_In = Clock_In as VL.Lib.Animation.IClock;
            
            Oscillator_Generic_P<LVector3> __p_Svd4FlFB131NJa3utFegmv_local = __p_Svh6KeBZ828LCa7xiHdzew;
            var clock = clock_In;
            
            // Sub context is keyed by the 3D field id, giving the inner oscillator its own context
            // beneath this node.
            __p_Svd4FlFB131NJa3utFegmv_local = Oscillator_Generic_P<LVector3>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "Svs2BpVN668KUr9dxRaood"), clock);
            __p_Svh6KeBZ828LCa7xiHdzew = __p_Svd4FlFB131NJa3utFegmv_local;
            return this;
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        [Smell(VL.Core.SymbolSmell.State)]
        [return:Pin(IsState = true)]
        public Oscillator__3D_P __CreateDefault__()
        {
            // Default inner oscillator for Vector3, created without a context or clock.
            __p_Svh6KeBZ828LCa7xiHdzew = Oscillator_Generic_P<LVector3>.CreateDefault<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
            return this;
        }
        
        public void Dispose()
        {
            try
            {
                
            }
            finally
            {
                // The inner field is passed to ShieldedDisposeForManagedFields from finally.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Svh6KeBZ828LCa7xiHdzew);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Ensures an app host is current while Dispose runs when called through the interface.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
    
    partial class Oscillator__3D_P 
    {
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__3D_P()
        {
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__3D_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// [AUTOGENERATED]
        /// </summary>
        public Oscillator__3D_P(Oscillator__3D_P other) : base(other)
        {
            // The copy begins with the other instance's inner value, which __WITH__ then
            // overwrites.
            __p_Svh6KeBZ828LCa7xiHdzew = other.__p_Svh6KeBZ828LCa7xiHdzew;
        }
    }
    
    [System.Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "GhzZIL1Km2VA1H2hb4hkdV")]
    [VL.Core.CompilerServices.Name("Oscillator (3D)")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.State)]
    public sealed partial class Oscillator__3D_P : PatchedObject<Oscillator__3D_P>
    {
        /// <summary>
        /// The only managed field of the 3D node, holding the Vector3 generic oscillator that all
        /// its members read or replace.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Svs2BpVN668KUr9dxRaood", IsManaged = true, IsAutoGenerated = true)]
        [VL.Core.CompilerServices.Name("Oscillator (Generic)")]
        public Oscillator_Generic_P<LVector3> __p_Svh6KeBZ828LCa7xiHdzew;
    }
}
