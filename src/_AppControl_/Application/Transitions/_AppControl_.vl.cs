/*
 * Two VL patched classes for app transitions. BezierTransitionModel_R is an immutable holder of a
 * factory delegate; its Construct call passes a duration to that factory and returns the resulting
 * time-boxed transition through ITransitionModel_I. StartupTransitionsRuntime_C is an IStartup:
 * when the host calls Configure, it registers a service factory that builds a TransitionsRuntime_C
 * from the provider's IFrameClock, a sub-context of its own node context and a shared static node
 * context. Both classes use a thread-static guard while building default instances, so re-entrant
 * default creation is reported instead of recursing. Only BezierTransitionModel_R caches its
 * default instance.
 */
using _CoreLibBasics_.System;
using _CoreLibBasics_.Primitive;
using VL.Lib;
using System.Collections.Generic;
using VL.Core;
using System.IO;
using VL.Lib.Collections;
using VL.Lib.Basics.Resources;
using System;
using VL.Core.CompilerServices;
using System.Xml.Serialization;
using Delegate__1_MG_1 = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1;

#pragma warning disable 219, 162

namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// Instances are marked immutable, so a change to Factory goes through __WITH__, which returns
    /// a copy rather than altering the shared instance.
    /// </summary>
    [Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JvOkbfaxagjQNrCjqLZa77")]
    [global::VL.Core.CompilerServices.NameAttribute("BezierTransitionModel")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
    public sealed class BezierTransitionModel_R : global::VL.Core.PatchedObject<BezierTransitionModel_R>, ITransitionModel_I, global::VL.Core.IVLObject, global::System.IDisposable
    {
        /// <summary>
        /// Set only while a default instance is being built on this thread. A CreateDefault or
        /// ComputeDefault call reached from inside that construction finds it non-null and goes to
        /// ReportRecursive instead of recursing without end.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static BezierTransitionModel_R __instanceBeingConstructed__;
        /// <summary>
        /// Filled by the first CreateDefault call and returned unchanged by every later one. Unlike
        /// the guard above, it is shared across threads.
        /// </summary>
        private static BezierTransitionModel_R __DEFAULT__;
        
        /// <summary>
        /// BezierTransitionModel (BezierTransitionModel)
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VFOgvWNOeWaMs9D0hzro6A")]
        public global::System.Func<float, BezierTransitionModel_TimeBoxed_R> Factory;
        
        /// <summary>
        /// BezierTransitionModel (BezierTransitionModel)
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Av1mFarQW4wLvC3WGj9Z0U")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static BezierTransitionModel_R Create([global::VL.Core.Import.PinAttribute(Visibility = (global::VL.Model.PinVisibility)(2), Name = "Node Context")] global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.PinAttribute(Name = "Factory")] global::System.Func<float, BezierTransitionModel_TimeBoxed_R> Factory_In)
        {
            // Tags the context with this definition's ids and marks it immutable before the
            // instance is built, so the instance carries that identity from its constructor
            // onwards.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "JvOkbfaxagjQNrCjqLZa77").WithIsImmutable(true);
            var instance = new BezierTransitionModel_R(Node_Context, NewIdentity());
            // __Create__ only stores Factory_In and returns the same instance, so Create yields a
            // fully set-up object in one step.
            return instance.__Create__(Node_Context, Factory_In);
        }
        
        /// <summary>
        /// BezierTransitionModel (BezierTransitionModel)
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static BezierTransitionModel_R CreateDefault()
        {
            BezierTransitionModel_R __COMPUTE__()
            {
                // Re-entrance check: reaching this while the same thread is still building the
                // default returns the half-built instance through ReportRecursive.
                if ((object)__instanceBeingConstructed__ is object) return global::VL.AppServices.CompilationHelper.ReportRecursive<BezierTransitionModel_R>(__instanceBeingConstructed__);
                try
                {
                    // The assignment inside the expression publishes the new instance to the guard
                    // before __CreateDefault__ runs, so any nested default request during that
                    // call is caught.
                    return (__instanceBeingConstructed__ = new BezierTransitionModel_R(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "JvOkbfaxagjQNrCjqLZa77").WithIsImmutable(true), NewIdentity())).__CreateDefault__();
                }
                finally
                {
                    // Clearing the guard in finally means that if construction throws, later calls
                    // on this thread are not wrongly reported as recursive.
                    __instanceBeingConstructed__ = null;
                }
            }
            // __COMPUTE__ runs only while the cache is null. After the first success, the same
            // instance is returned without building anything.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Construct (BezierTransitionModel)
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "RWN2YTDpphlO9b9DZXxg8M")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.CompilerServices.NameAttribute("Construct")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public BezierTransitionModel_R Construct_([global::VL.Core.Import.PinAttribute(Name = "Duration")] float Duration_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out ITransitionModel_TimeBoxed_I Result_Out)
        {
            // The duration goes straight to Factory. For example, Duration_In 2.5 gives
            // Factory(2.5), and that object becomes Result_Out.
            var by = /*=>*/this.Factory;
            var x = /*=>*/Duration_In;
            var @out = default(BezierTransitionModel_TimeBoxed_R);
            // The delegate is invoked through the library's Invoke operation, which hands back the
            // factory's result in the out parameter.
            Delegate__1_MG_1._Operations_.Invoke(by, x, out @out);
            var @as = /*=>*/@out;
            // The concrete BezierTransitionModel_TimeBoxed_R is handed out as the
            // ITransitionModel_TimeBoxed_I interface. The model itself is returned unchanged,
            // because building a transition does not alter it.
            Result_Out = @as;
            return this;
        }
        
        /// <summary>
        /// Create (BezierTransitionModel)
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public BezierTransitionModel_R __Create__([global::VL.Core.Import.PinAttribute(Visibility = (global::VL.Model.PinVisibility)(2), Name = "Node Context")] global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.PinAttribute(Name = "Factory")] global::System.Func<float, BezierTransitionModel_TimeBoxed_R> Factory_In)
        {
            // Throws InsufficientExecutionStackException before the stack runs out if creation
            // nests too deeply, instead of ending in a hard stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            BezierTransitionModel_R @this = /*=>*/this;
            // Factory is the only state, so storing it completes construction.
            this.Factory = Factory_In;
            return @this;
        }
        
        /// <summary>
        /// CreateDefault (BezierTransitionModel)
        /// </summary>
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public BezierTransitionModel_R __CreateDefault__()
        {
            BezierTransitionModel_R @this = /*=>*/this;
            // The default factory comes from the library's CreateDefault for this delegate shape,
            // with implementations supplied by the adaptive-implementations type for this
            // document.
            this.Factory = Delegate__1_MG_1._Operations_.CreateDefault<float, BezierTransitionModel_TimeBoxed_R, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>();
            return @this;
        }
        
        /// <summary>
        /// Empty because the model holds no resources of its own; the factory and the transitions
        /// it builds are not disposed here.
        /// </summary>
        public void Dispose()
        {
            
        }
        
        /// <summary>
        /// Explicit interface entry point. It makes this object's app host current if none is
        /// active, so callers outside a frame still run Construct_ with a host in place; disposing
        /// the Frame at the end of the using block undoes that.
        /// </summary>
        ITransitionModel_I ITransitionModel_I.Construct(float Duration_In, out ITransitionModel_TimeBoxed_I Result_Out)
        {
            using (global::VL.Core.AppHost.Frame __tmp_12__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                return Construct_(Duration_In, out Result_Out);
            }
        }
        
        /// <summary>
        /// Same host-frame wrapping as Construct, so Dispose runs with an app host current.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (global::VL.Core.AppHost.Frame __tmp_23__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Leaves Factory null and uses the base class's parameterless constructor. Create and
        /// CreateDefault use the context-taking constructor instead.
        /// </summary>
        public BezierTransitionModel_R()
        {
            
        }
        
        public BezierTransitionModel_R(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        
        /// <summary>
        /// Copy constructor used by __WITH__. It copies the Factory reference, so the copy and the
        /// original share one delegate.
        /// </summary>
        public BezierTransitionModel_R(BezierTransitionModel_R other) : base((global::VL.Core.PatchedObject)other)
        {
            this.Factory = other.Factory;
        }
        
        /// <summary>
        /// Takes "Factory" from values if present, otherwise keeps the current one, then lets
        /// __WITH__ decide whether a copy is needed.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return @__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Factory", ref this.Factory));
        }
        
        internal BezierTransitionModel_R __WITH__(global::System.Func<float, BezierTransitionModel_TimeBoxed_R> Factory)
        {
            BezierTransitionModel_R @this = /*=>*/this;
            BezierTransitionModel_R @return;
            // object.Equals on delegates compares target and method. An equal factory returns this
            // instance, so a no-op update allocates nothing and keeps identity.
            if (!object.Equals(Factory, /*=>*/this.Factory))
            {
                // A differing factory yields a new copy, leaving the original instance untouched,
                // as an immutable object requires.
                @return = /*=>*/new BezierTransitionModel_R(/*=>*/this);
                @return.Factory = Factory;
            }
            else
            {
                @return = /*=>*/@this;
            }
            ;
            return @return;
        }
        
        /// <summary>
        /// "Factory" is the only readable key; any other key, including a misspelled one, yields
        /// null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == /*=>*/"Factory")
            {
                return @Factory;
            }
            return /*=>*/null;
        }
        
        /// <summary>
        /// Builds a fresh default each call with the same recursion guard as CreateDefault, but
        /// does not read or fill __DEFAULT__.
        /// </summary>
        internal static BezierTransitionModel_R ComputeDefault()
        {
            if ((object)__instanceBeingConstructed__ is object) return global::VL.AppServices.CompilationHelper.ReportRecursive<BezierTransitionModel_R>(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new BezierTransitionModel_R(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "JvOkbfaxagjQNrCjqLZa77").WithIsImmutable(true), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
    }
    
    /// <summary>
    /// Marked mutable, unlike the model class. It acts as the IStartup hook that adds the
    /// transitions runtime to the app's services.
    /// </summary>
    [Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "HVdiMbWMU9mZBZ2aTTImp8")]
    [global::VL.Core.CompilerServices.NameAttribute("StartupTransitionsRuntime")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
    public sealed class StartupTransitionsRuntime_C : global::VL.Core.PatchedObject<StartupTransitionsRuntime_C>, global::VL.Core.IStartup, global::System.IDisposable
    {
        /// <summary>
        /// Guards default construction as in the model class. There is no cached default here, so
        /// each CreateDefault call builds a new instance.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static StartupTransitionsRuntime_C __instanceBeingConstructed__;
        
        /// <summary>
        /// StartupTransitionsRuntime (StartupTransitionsRuntime)
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BS4GLLTs8M6NUXTDEtzsGm")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static StartupTransitionsRuntime_C Create([global::VL.Core.Import.PinAttribute(Visibility = (global::VL.Model.PinVisibility)(2), Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // WithIsImmutable(false) marks this startup object as mutable in its context.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "HVdiMbWMU9mZBZ2aTTImp8").WithIsImmutable(false);
            var instance = new StartupTransitionsRuntime_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// StartupTransitionsRuntime (StartupTransitionsRuntime)
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static StartupTransitionsRuntime_C CreateDefault()
        {
            // Returns the instance under construction via ReportRecursive when reached
            // re-entrantly on the same thread.
            if ((object)__instanceBeingConstructed__ is object) return global::VL.AppServices.CompilationHelper.ReportRecursive<StartupTransitionsRuntime_C>(__instanceBeingConstructed__);
            try
            {
                // Publishes the instance to the guard before __CreateDefault__ runs; the finally
                // below clears it even on failure.
                return (__instanceBeingConstructed__ = new StartupTransitionsRuntime_C(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "HVdiMbWMU9mZBZ2aTTImp8").WithIsImmutable(false), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Configure (StartupTransitionsRuntime)
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "UvA7idaukRMNXpfdkNJbsZ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.CompilerServices.NameAttribute("Configure")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public StartupTransitionsRuntime_C Configure_([global::VL.Core.Import.PinAttribute(Name = "App Host")] global::VL.Core.AppHost App_Host_In)
        {
            // Captured now so the factory lambda, which runs later, can derive a sub-context from
            // this object's context.
            var nc = base.__GetContext__();
            var reg = /*=>*/App_Host_In.Services;
            // Deferred: the lambda runs when the service is resolved from a provider, not during
            // Configure.
            var y = /*=>*/new global::System.Func<global::System.IServiceProvider, TransitionsRuntime_C>(Input_In_3 =>
            {
                // Resolution may happen outside any frame, so this object's app host is made
                // current first if none is.
                using (global::VL.Core.AppHost.Frame __tmp_56__ = base.__GetAppHost__().MakeCurrentIfNone())
                {
                    global::VL.Lib.Animation.IFrameClock @if;
                    // Reads the frame clock from the provider the service is being resolved from,
                    // and passes it into the new runtime.
                    _CoreLibBasics_.System.Application.IServiceProvider._Operations_.GetService(Input_In_3, out @if);
                    // Each runtime gets its own sub-context under this startup's context, keyed by
                    // this definition's ids.
                    var on = /*=>*/nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "GGe8wDzf27BFMF1sOrycTh");
                    // A static field, so every runtime built by this factory receives the same
                    // node context.
                    var @in = /*=>*/__v_IjusMchrHtSLPqK6ldtqW3;
                    return TransitionsRuntime_C.Create(on, @if, @in);
                }
            });
            global::VL.Core.ServiceRegistry @as, by;
            // Adds the factory to the host's service registry. Both out registries are left
            // unused; the registration goes through reg itself.
            _CoreLibBasics_.System.Application.ServiceRegistry._Operations_.RegisterService(reg, y, out @as, out by);
            return this;
        }
        
        /// <summary>
        /// Create (StartupTransitionsRuntime)
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public StartupTransitionsRuntime_C __Create__([global::VL.Core.Import.PinAttribute(Visibility = (global::VL.Model.PinVisibility)(2), Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // Guards against too-deep nesting, as in the model class; there is no state to set
            // afterwards.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            StartupTransitionsRuntime_C @this = /*=>*/this;
            return @this;
        }
        
        /// <summary>
        /// CreateDefault (StartupTransitionsRuntime)
        /// </summary>
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public StartupTransitionsRuntime_C __CreateDefault__()
        {
            StartupTransitionsRuntime_C @this = /*=>*/this;
            return @this;
        }
        
        /// <summary>
        /// Empty because this class holds no resources; the runtimes the factory creates are not
        /// disposed here.
        /// </summary>
        public void Dispose()
        {
            
        }
        
        /// <summary>
        /// Initialized once, when the type is initialized, and shared by every instance and every
        /// runtime the factory builds.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "IjusMchrHtSLPqK6ldtqW3", IsAutoGenerated = true)]
        public static global::VL.Core.NodeContext __v_IjusMchrHtSLPqK6ldtqW3 = global::_System_Reflection_.System.Reflection.NodeContext._Operations_.CreateDefault_H();
        
        /// <summary>
        /// Empty apart from making the host current: no configuration sources are added. Only
        /// Configure registers anything.
        /// </summary>
        void global::VL.Core.IStartup.SetupConfiguration(global::VL.Core.AppHost appHost, global::Microsoft.Extensions.Configuration.IConfigurationBuilder configurationBuilder)
        {
            using (global::VL.Core.AppHost.Frame __tmp_142__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                
            }
        }
        
        /// <summary>
        /// Also empty: no logging providers are added.
        /// </summary>
        void global::VL.Core.IStartup.SetupLogging(global::VL.Core.AppHost appHost, global::Microsoft.Extensions.Logging.ILoggingBuilder loggingBuilder)
        {
            using (global::VL.Core.AppHost.Frame __tmp_162__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                
            }
        }
        
        /// <summary>
        /// The host calls this during startup. It forwards to Configure_ with the host frame made
        /// current, which performs the service registration.
        /// </summary>
        void global::VL.Core.IStartup.Configure(global::VL.Core.AppHost appHost)
        {
            using (global::VL.Core.AppHost.Frame __tmp_172__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Configure_(appHost);
            }
        }
        
        void global::System.IDisposable.Dispose()
        {
            using (global::VL.Core.AppHost.Frame __tmp_182__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public StartupTransitionsRuntime_C()
        {
            
        }
        
        public StartupTransitionsRuntime_C(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        
        /// <summary>
        /// Copy constructor with no fields to copy; only base state is carried over.
        /// </summary>
        public StartupTransitionsRuntime_C(StartupTransitionsRuntime_C other) : base((global::VL.Core.PatchedObject)other)
        {
            
        }
        
        /// <summary>
        /// There are no properties to set, so values is ignored and the same instance is returned.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return @__WITH__();
        }
        
        internal StartupTransitionsRuntime_C __WITH__()
        {
            StartupTransitionsRuntime_C @this = /*=>*/this;
            return @this;
        }
        
        /// <summary>
        /// No readable properties, so every key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return /*=>*/null;
        }
    }
}
