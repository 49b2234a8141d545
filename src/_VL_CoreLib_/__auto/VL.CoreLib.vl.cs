/*
 * Defines a stateless application object and a set of interfaces for time-based transitions
 * between values. The application object keeps no data of its own: every creation path, Update,
 * the clone hook and the property reader return the same instance or null, and Dispose does
 * nothing. The interfaces describe factories that produce component providers and transitions. A
 * provider flattens an object into a spread of floats and rebuilds one from a spread at a given
 * index. A transition is sampled and updated against a time value. The adaptive interfaces use
 * static abstract members, so each concrete type T can supply the same operations directly.
 */
namespace _VL_CoreLib_.__auto
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="LMFQrbYrtQvO4pn4vSywS3", PersistentId="HOVknmRz02iVVqpYzXlBNR")]
    [VL.Core.CompilerServices.NameAttribute("VL.CoreLibApplication")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class VL_CoreLibApplication_P : VL.Core.PatchedObject<global::_VL_CoreLib_.__auto.VL_CoreLibApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Recursion guard used only by CreateDefault. Being thread-static, each thread has its own
        /// slot, so concurrent default creations on different threads do not see each other's
        /// pending instance.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static VL_CoreLibApplication_P __instanceBeingConstructed__;
        /// <summary>
        /// Builds an instance for a caller-supplied context. It stamps the context with this
        /// definition's ids, constructs with a fresh identity, and then runs __Create__, which
        /// returns that same instance. Unlike CreateDefault, it does not use the recursion guard.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="LMFQrbYrtQvO4pn4vSywS3", PersistentId="USXTQiQBgW9N2CRQ6Qsb0M")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static new VL_CoreLibApplication_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Reassigns the parameter so that both the constructor and __Create__ receive the
            // stamped context rather than the caller's original.
            Node_Context = Node_Context.WithDefinitionId("LMFQrbYrtQvO4pn4vSywS3", "HOVknmRz02iVVqpYzXlBNR");
            var __result__ = new VL_CoreLibApplication_P(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds an instance without a caller context, using the current root context instead.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static new VL_CoreLibApplication_P CreateDefault()
        {
            // A non-null guard means a default instance is already being built on this thread, for
            // example when building it asks for itself again. In that case the pending instance
            // goes to ReportRecursive instead of starting another construction that would recurse
            // without end.
            if(__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                var __result__ = new VL_CoreLibApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("LMFQrbYrtQvO4pn4vSywS3", "HOVknmRz02iVVqpYzXlBNR"), NewIdentity());
                // The assignment stores the new instance in the guard before __CreateDefault__
                // runs, so any re-entry during that call is caught above. The cast to object makes
                // the null test a plain reference check. A freshly constructed object is never
                // null, so __CreateDefault__ is always reached.
                return (object) (__instanceBeingConstructed__ = __result__) == null ? null : __result__.__CreateDefault__();
            }
            finally
            {
                // Runs whether construction returns or throws. It clears the guard so that a
                // later, unrelated CreateDefault call on this thread is not mistaken for
                // recursion.
                __instanceBeingConstructed__ = default;
            }
        }
        /// <summary>
        /// Takes no inputs and changes nothing. It returns this so that callers threading the state
        /// output through each frame keep the same instance.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="LMFQrbYrtQvO4pn4vSywS3", PersistentId="E4Y9bTfcCqhPYiK5TBscS5")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_CoreLibApplication_P Update()
        {
            return this;
        }
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_CoreLibApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the remaining stack is nearly used
            // up. Deeply nested creation therefore fails with a catchable exception instead of a
            // stack overflow that ends the process.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_CoreLibApplication_P __CreateDefault__()
        {
            return this;
        }
        /// <summary>
        /// Empty because the instance owns no resources. Callers reaching it through the
        /// IDisposable interface go through the wrapper below instead.
        /// </summary>
        public void Dispose()
        {
        }
        /// <summary>
        /// Makes the application host current for the duration of the call, but only if no host is
        /// current already. The using block then releases the frame after Dispose returns, even if
        /// it throws.
        /// </summary>
        void global::System.IDisposable.Dispose() {
            using (var _frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Parameterless constructor. It leaves context and identity to the base class defaults.
        /// </summary>
        public VL_CoreLibApplication_P() : base()
        {
        }
        
        /// <summary>
        /// Used by both Create and CreateDefault, which pass the stamped context and a fresh
        /// identity from NewIdentity.
        /// </summary>
        public VL_CoreLibApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor. It delegates entirely to the base, because this class adds no fields
        /// to copy.
        /// </summary>
        public VL_CoreLibApplication_P(VL_CoreLibApplication_P other) : base(other)
        {
        }
        
        /// <summary>
        /// The values dictionary is ignored because the class has no properties to change. The
        /// result is the same instance, not a copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Returns this, so a "with" operation on this type never produces a new object.
        /// </summary>
        internal VL_CoreLibApplication_P __WITH__()
        {
            return this;
        }
        /// <summary>
        /// Reports null for every key, including unknown ones, since there are no properties to
        /// read.
        /// </summary>
        protected override object __ReadProperty__(string key) 
        {
            return null;
        }
    }
}
namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// Factory for component providers. CreateComponentsProvider takes a channel path, a
    /// System.Type and a node context, and hands the provider back through the out parameter. The
    /// return value is the factory itself, so it can be threaded as state.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="J84k8uYT3ZzMyfIrtK22On")]  
    [VL.Core.CompilerServices.NameAttribute("IComponentsProviderFactory")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public interface IComponentsProviderFactory_I : VL.Core.IVLObject
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="IiyAxGnfpfiOQuXoRs9ODO")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.IComponentsProviderFactory_I CreateComponentsProvider([VL.Core.Import.PinAttribute(Name="Channel Path")]  string Channel_Path_In, [VL.Core.Import.PinAttribute(Name="Type")]  global::System.Type Type_In, [VL.Core.Import.PinAttribute(Name="Context")]  global::VL.Core.NodeContext Context_In, [VL.Core.Import.PinAttribute(Name="Components Provider")]  out global::_AppControl_.Application.Transitions.IComponentsProvider_I Components_Provider_Out);
    }
    
    /// <summary>
    /// Lets a concrete type T decode itself from a float spread without going through object. It
    /// reads from Starting Index and reports Next Index, so several values can be decoded in
    /// sequence from one spread by feeding each Next Index back in as the next Starting Index.
    /// </summary>
    [VL.AppServices.CompilerServices.AdaptiveInterfaceAttribute()]  
    public interface IAdaptiveFromComponents<T>  
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="M8OoxtA9oQPLlCUiW3lqnB")]  
        [VL.Core.CompilerServices.NameAttribute("FromComponents")]
        [VL.Core.Import.CategoryAttribute("Application.Transitions")]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)516)]
        static abstract void FromComponents([VL.Core.Import.PinAttribute(Name="Components")]  VL.Lib.Collections.Spread<float> Components_In, [VL.Core.Import.PinAttribute(Name="Starting Index")]  int Starting_Index_In, [VL.Core.Import.PinAttribute(Name="Output")]  out T Output_Out, [VL.Core.Import.PinAttribute(Name="Next Index")]  out int Next_Index_Out);
    }
     
    /// <summary>
    /// Object-typed counterpart of the adaptive interfaces below. GetComponents turns an object
    /// into floats, FromComponents rebuilds an object from a spread starting at an index and
    /// reports the following index, and IsSpherical reports a flag through its out parameter. Each
    /// member returns the provider instance as its state output.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="CoXXrQmqMcGOPO5zcP0znz")]  
    [VL.Core.CompilerServices.NameAttribute("IComponentsProvider")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public interface IComponentsProvider_I : VL.Core.IVLObject
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="Tv38MCeBJ8AP7PS6a3pHoh")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.IComponentsProvider_I GetComponents([VL.Core.Import.PinAttribute(Name="Input Object")]  object Input_Object_In, [VL.Core.Import.PinAttribute(Name="Components")]  out VL.Lib.Collections.Spread<float> Components_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="Ipl6K2DPylYMBaI4zPKdlh")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.IComponentsProvider_I FromComponents([VL.Core.Import.PinAttribute(Name="Components")]  VL.Lib.Collections.Spread<float> Components_In, [VL.Core.Import.PinAttribute(Name="Starting Index")]  int Starting_Index_In, [VL.Core.Import.PinAttribute(Name="Output Object")]  out object Output_Object_Out, [VL.Core.Import.PinAttribute(Name="Next Index")]  out int Next_Index_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="UwiYQ8mzR4rMgPFSK6tt1a")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.IComponentsProvider_I IsSpherical([VL.Core.Import.PinAttribute(Name="Is Spherical")]  out bool Is_Spherical_Out);
    }
    
    /// <summary>
    /// Static per-type form of GetComponents. It writes the float components of a T value into a
    /// spread.
    /// </summary>
    [VL.AppServices.CompilerServices.AdaptiveInterfaceAttribute()]  
    public interface IAdaptiveGetComponents<T>  
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="U0d4K2ns8fAPNW4Zc56lJT")]  
        [VL.Core.CompilerServices.NameAttribute("GetComponents")]
        [VL.Core.Import.CategoryAttribute("Application.Transitions")]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)516)]
        static abstract void GetComponents([VL.Core.Import.PinAttribute(Name="Input")]  T Input_In, [VL.Core.Import.PinAttribute(Name="Components")]  out VL.Lib.Collections.Spread<float> Components_Out);
    }
     
    /// <summary>
    /// Static per-type form of IsSpherical. It takes a T value and reports the flag for it.
    /// </summary>
    [VL.AppServices.CompilerServices.AdaptiveInterfaceAttribute()]  
    public interface IAdaptiveIsSpherical<T>  
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="LSvgpqKMmvIO8U9GSwjwll")]  
        [VL.Core.CompilerServices.NameAttribute("IsSpherical")]
        [VL.Core.Import.CategoryAttribute("Application.Transitions")]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)516)]
        static abstract void IsSpherical([VL.Core.Import.PinAttribute(Name="Input")]  T Input_In, [VL.Core.Import.PinAttribute(Name="Is Spherical")]  out bool Is_Spherical_Out);
    }
     
    /// <summary>
    /// Transition model. Construct takes a duration in float and outputs a time-boxed model,
    /// returning the model itself as state.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="QCLYrCtydZEPevHITkE0ml")]  
    [VL.Core.CompilerServices.NameAttribute("ITransitionModel")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public interface ITransitionModel_I : VL.Core.IVLObject
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="Tvhr2M2x2xyPGA2KqosRFJ")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransitionModel_I Construct([VL.Core.Import.PinAttribute(Name="Duration")]  float Duration_In, [VL.Core.Import.PinAttribute(Name="Result")]  out global::_AppControl_.Application.Transitions.ITransitionModel_TimeBoxed_I Result_Out);
    }
    
    /// <summary>
    /// A running transition between values. Every member returns the transition instance and
    /// delivers its result through an out parameter. Update takes the current time and reports
    /// IsAlive. Sample yields the object at a given time, while Compute yields an Optional that may
    /// carry no value. The timing accessors expose the starting, stopping and final times, and
    /// SetStoppingTime takes a new stopping time as input.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="Ebp1eG3OF9yNDNQmY2meBR")]  
    [VL.Core.CompilerServices.NameAttribute("ITransition")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public interface ITransition_I : VL.Core.IVLObject
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="FAjmULAW87gPAl6xV8iwhB")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I Compute([VL.Core.Import.PinAttribute(Name="Object")]  out VL.Core.Optional<object> Object_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="UbURIZ4a3qtOGlzo3KJXgO")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I Update([VL.Core.Import.PinAttribute(Name="Time")]  double Time_In, [VL.Core.Import.PinAttribute(Name="IsAlive")]  out bool IsAlive_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="GwZcLRDNrAyLIDR2niYJQ5")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I FinalValue([VL.Core.Import.PinAttribute(Name="Final Value")]  out object Final_Value_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="N8wT4TLdBmiK9sMBz3Ffqx")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I FinalTime([VL.Core.Import.PinAttribute(Name="Final Time")]  out double Final_Time_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="TT4XsLpoKTQPzW06gpvvyK")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I StartingTime([VL.Core.Import.PinAttribute(Name="Starting Time")]  out double Starting_Time_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="LCZQ3Zu8DO5LubxfQXMou4")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I Sample([VL.Core.Import.PinAttribute(Name="Time")]  double Time_In, [VL.Core.Import.PinAttribute(Name="Object")]  out object Object_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="UIaDyQFkQknMAyPWz8sR2m")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I StoppingTime([VL.Core.Import.PinAttribute(Name="StoppingTime")]  out double StoppingTime_Out);
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="GXImgZqqQ9KOSMW2UlcSDx")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransition_I SetStoppingTime([VL.Core.Import.PinAttribute(Name="StoppingTime")]  double StoppingTime_In);
    }
    
    /// <summary>
    /// Factory for transitions. CreateTransition takes a TransitionCreationParameters_R record,
    /// outputs the new transition, and returns the factory itself as state.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="FSaK4YlHVDmLa48rXnZIW4")]  
    [VL.Core.CompilerServices.NameAttribute("ITransitionsFactory")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public interface ITransitionsFactory_I : VL.Core.IVLObject
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="NdfSuUoimRdNn7HA9H1DF5", PersistentId="QL9roI7gJ5gLmYoMoQhkYW")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        global::_AppControl_.Application.Transitions.ITransitionsFactory_I CreateTransition([VL.Core.Import.PinAttribute(Name="Parameters")]  global::_AppControl_.Application.Transitions.TransitionCreationParameters_R Parameters_In, [VL.Core.Import.PinAttribute(Name="Transition")]  out global::_AppControl_.Application.Transitions.ITransition_I Transition_Out);
    }
}
