/*
 * Defines the presets part of an application: a startup hook that registers a factory for a
 * Presets_C service on the app host, an immutable PresetModel_R record, and an operation that
 * fetches the registered service from the default app host. When the host calls
 * IStartup.Configure, StartupPresets_C registers a factory that reads the "Presets:Folder"
 * configuration key when the service is requested, and builds Presets_C from an optional folder
 * path and a new channel of preset dictionaries. _Operations_.CreateDefault only looks the service
 * up, so it depends on that registration having happened. PresetModel_R changes by copy:
 * SetDescription, __WITH__ and the memoizing GetCommonAncestor return a new instance when
 * something differs and the same one otherwise. AppControlApplication_P carries no state of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _AppControl_.Application
{
    /// <summary>
    /// A stateless patched object: its creation paths, Update and the With and ReadProperty
    /// overrides all hand back the same instance, and it has no fields besides the thread-static
    /// construction guard.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JgfLRlJGfk2HHNaWwTBwQ7")]
    [VL.Core.CompilerServices.NameAttribute("AppControlApplication")]
    [VL.Core.Import.CategoryAttribute("Application")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [System.Serializable]
    public sealed class AppControlApplication_P : VL.Core.PatchedObject<AppControlApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault is running the constructor on this thread, so a nested
        /// CreateDefault call on the same thread can be detected. Because it is thread-static,
        /// construction on other threads neither sees nor disturbs it.
        /// </summary>
        [System.ThreadStatic]
        private static AppControlApplication_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "O4IUIjuhJCxLtwkea8izQc")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static AppControlApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the caller's context with this type's definition ids before the instance is
            // built, so the new instance carries them.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "JgfLRlJGfk2HHNaWwTBwQ7");
            AppControlApplication_P instance = new AppControlApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ only checks the stack depth, so the instance built here is returned as it
            // is.
            return instance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static AppControlApplication_P CreateDefault()
        {
            // Re-entry during construction is reported through ReportRecursive with the instance
            // still in flight, instead of building a second one.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new AppControlApplication_P(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "JgfLRlJGfk2HHNaWwTBwQ7"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception during construction does not leave the guard
                // set and make every later call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "CFaFXmkDjdHQCWkq33PA7e")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public AppControlApplication_P Update()
        {
            // There is no per-frame work, so the state is returned unchanged.
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public AppControlApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // turns runaway recursive creation into a catchable error.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public AppControlApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
            
        }
        void System.IDisposable.Dispose()
        {
            // Makes the app host current for the duration of the call only when no host is
            // current, then runs the public Dispose, whose body is empty.
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public AppControlApplication_P() { }
        public AppControlApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        public AppControlApplication_P(AppControlApplication_P other) : base((VL.Core.PatchedObject)other)
        {
        }
        /// <summary>
        /// The supplied values are ignored because the type has no properties, so the result is
        /// always this instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        internal AppControlApplication_P __WITH__()
        {
            return this;
        }
        /// <summary>
        /// No key maps to a property, so every lookup yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
namespace _AppControl_.Application.Presets
{
    /// <summary>
    /// Startup hook for the host. Of its IStartup members, only Configure does work, and that work
    /// is registering the Presets_C factory. Its context is flagged mutable, unlike that of
    /// PresetModel_R.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VuyXt4bA8avWHwkBEFGCEw")]
    [VL.Core.CompilerServices.NameAttribute("StartupPresets")]
    [System.Serializable]
    public sealed class StartupPresets_C : VL.Core.PatchedObject<StartupPresets_C>, VL.Core.IStartup, System.IDisposable
    {
        /// <summary>
        /// The configuration key read for the presets folder. It is a public static field, and
        /// Configure_ copies its value into a local that the factory captures, so a change made
        /// after Configure_ has run does not reach a factory that is already registered.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VoPFPdFLrlILvWbvBC7lcX", IsAutoGenerated = true)]
        public static string __slot_VoPFPdFLrlILvWbvBC7lcX = "Presets:Folder";
        
        [System.ThreadStatic]
        private static StartupPresets_C __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "UX1oa7gRodNMdwEQGdvKxI")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static StartupPresets_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Besides the definition ids, the context is flagged as not immutable.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "VuyXt4bA8avWHwkBEFGCEw").WithIsImmutable(false);
            StartupPresets_C instance = new StartupPresets_C(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static StartupPresets_C CreateDefault()
        {
            // A nested call on this thread during construction is reported rather than
            // constructing again; the finally block below clears the guard even if construction
            // throws.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new StartupPresets_C(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "VuyXt4bA8avWHwkBEFGCEw").WithIsImmutable(false), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Registers the Presets service on the VL App Host
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "DX1uobIXFTqP64lTFPIt1U")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.CompilerServices.NameAttribute("Configure")]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public StartupPresets_C Configure_([VL.Core.Import.PinAttribute(Name = "App Host")] VL.Core.AppHost App_Host_In)
        {
            // The node context captured here is used inside the factory to derive separate
            // sub-contexts, each with its own fixed id, for the config item, the channel and
            // Presets_C.
            var nc_7 = __GetContext__();
            var __pad_VoPFPdFLrlILvWbvBC7lcX_0 = __slot_VoPFPdFLrlILvWbvBC7lcX;
            // Registration targets the services of the host passed in as an argument, not the host
            // that happens to be current.
            ServiceRegistry __pin_ServiceRegistry_0 = App_Host_In.Services;
            // The body of this delegate runs only when the service provider invokes it, not during
            // Configure_. Everything it reads comes from the captured context and the captured
            // key.
            var __pin_RegisterService_0 = new Func<System.IServiceProvider, Presets_C>(Input_In_4 =>
            {
                // Ensures the code below has a current app host even when the provider calls the
                // factory from outside one; MakeCurrentIfNone leaves a host that is already
                // current in place.
                using var __AppHostFrame_0 = __GetAppHost__().MakeCurrentIfNone();
                _CoreLibBasics_.System.Application.ConfigItem_P<System.String> __config_203 = _CoreLibBasics_.System.Application.ConfigItem_P<System.String>.CreateDefault<__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>();
                __config_203 = _CoreLibBasics_.System.Application.ConfigItem_P<System.String>.Create<__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(nc_7.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "AJQx17SvFlqKH864o5OMXJ"));
                // No explicit configuration is passed, so the config item looks up the
                // "Presets:Folder" key in the app host's configuration, with "" as its default.
                Microsoft.Extensions.Configuration.IConfiguration __pin_ConfigurationIn_0 = null;
                System.String __pin_ConfigDefault_0 = "";
                System.String __pin_ConfigValue_0;
                // Reads the captured "Presets:Folder" key and puts the configured text, or the
                // given default, into __pin_ConfigValue_0.
                __config_203 = __config_203.Update<__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(__pin_ConfigurationIn_0, __pad_VoPFPdFLrlILvWbvBC7lcX_0, __pin_ConfigDefault_0, out __pin_ConfigValue_0);
                bool __pin_IsNOTNullOrWhiteSpaceStr_10;
                _CoreLibBasics_.Primitive.String._Operations_.IsNullOrWhiteSpace(__pin_ConfigValue_0, out __pin_IsNOTNullOrWhiteSpaceStr_10);
                bool __pin_IsNOT_33;
                _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(__pin_IsNOTNullOrWhiteSpaceStr_10, out __pin_IsNOT_33);
                Optional<VL.Lib.IO.Path> __local__ToPathOptional_;
                // The value passes through IsNullOrWhiteSpace and then NOT. Only when NOT yields
                // true is the text converted to a Path, so Presets_C receives either a path built
                // from configured text or no path at all.
                if (__pin_IsNOT_33)
                {
                    VL.Lib.IO.Path __pin_ToPath_58;
                    _CoreLibBasics_.IO._Operations_.ToPath(__pin_ConfigValue_0, out __pin_ToPath_58);
                    __local__ToPathOptional_ = new Optional<VL.Lib.IO.Path>(__pin_ToPath_58);
                }
                else
                {
                    // The default Optional is passed on as the folder when the check above did not
                    // pass.
                    __local__ToPathOptional_ = default(Optional<VL.Lib.IO.Path>);
                }
                VL.Lib.Reactive.IChannel<ImmutableDictionary<System.String, PresetModel_R>> __pin_CreateChannel_344;
                // Each factory call creates a new channel of string-keyed PresetModel_R
                // dictionaries and passes it straight to Presets_C together with the folder.
                _VL_Reactive_.Reactive.Channel._Operations_.Create<System.Collections.Immutable.ImmutableDictionary<System.String, _AppControl_.Application.Presets.PresetModel_R>>(nc_7.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "OHypTB2VEwTLVvO72SWh6J"), out __pin_CreateChannel_344);
                Presets_C __pin_CreatePresets_0 = _AppControl_.Application.Presets_C.Create(nc_7.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "VqcPrsK4Os6KA2eSD9OUrA"), __local__ToPathOptional_, __pin_CreateChannel_344);
                // The config item is disposed through the shielded helper once its value has been
                // read; only the Presets_C instance leaves the factory.
                CompilationHelper.ShieldedDisposeForManagedFields(__config_203);
                return __pin_CreatePresets_0;
            }
            );
            ServiceRegistry __pin_Register_1;
            ServiceRegistry __pin_Register_2;
            // Registers the factory under Presets_C on the host's registry. Both registry outputs
            // are discarded, and Configure_ returns this unchanged.
            _CoreLibBasics_.System.Application.ServiceRegistry._Operations_.RegisterService<_AppControl_.Application.Presets_C>(__pin_ServiceRegistry_0, __pin_RegisterService_0, out __pin_Register_1, out __pin_Register_2);
            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public StartupPresets_C __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public StartupPresets_C __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
            
        }
        /// <summary>
        /// Enters the host frame if none is current and does nothing else, so no configuration
        /// sources are added.
        /// </summary>
        void VL.Core.IStartup.SetupConfiguration(VL.Core.AppHost appHost, Microsoft.Extensions.Configuration.IConfigurationBuilder configurationBuilder)
        {
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
            }
        }
        
        /// <summary>
        /// Likewise enters the frame and adds no logging setup.
        /// </summary>
        void VL.Core.IStartup.SetupLogging(VL.Core.AppHost appHost, Microsoft.Extensions.Logging.ILoggingBuilder loggingBuilder)
        {
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
            }
        }
        
        /// <summary>
        /// Forwards the host's Configure call to Configure_, which performs the service
        /// registration against the host it is given.
        /// </summary>
        void VL.Core.IStartup.Configure(VL.Core.AppHost appHost)
        {
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Configure_(appHost);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public StartupPresets_C() { }
        public StartupPresets_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        public StartupPresets_C(StartupPresets_C other) : base((VL.Core.PatchedObject)other)
        {
        }
        /// <summary>
        /// The type has no properties, so the values are ignored and this instance is returned.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        internal StartupPresets_C __WITH__()
        {
            return this;
        }
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
    /// <summary>
    /// Immutable record of a preset: channel values in a sorted dictionary keyed by channel name, a
    /// description, and a hidden memo slot used by GetCommonAncestor. Every change goes through the
    /// copy constructor and yields a new record.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "ON3AlrF6LCkT45XvEAdF6u")]
    [VL.Core.CompilerServices.NameAttribute("PresetModel")]
    [System.Serializable]
    public sealed class PresetModel_R : VL.Core.PatchedObject<PresetModel_R>, System.IDisposable
    {
        [System.ThreadStatic]
        private static PresetModel_R __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BNH8GhcwSvBLisHCYrZLdU")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static PresetModel_R Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "ChannelValues")] System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object> ChannelValues_In)
        {
            // The context is flagged immutable, which matches the copy-on-change members below.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "ON3AlrF6LCkT45XvEAdF6u").WithIsImmutable(true);
            PresetModel_R instance = new PresetModel_R(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ stores the given dictionary as it is and sets Description to the empty
            // string.
            return instance.__Create__(Node_Context, ChannelValues_In);
        }
        /// <summary>
        /// Caches the instance built by the first CreateDefault call; later calls return that same
        /// object.
        /// </summary>
        private static PresetModel_R __DEFAULT__;
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static PresetModel_R CreateDefault()
        {
            // Local function that holds the guarded construction. It runs only while the cache is
            // still empty.
            PresetModel_R __COMPUTE__()
            {
                if (__instanceBeingConstructed__ != null)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                try
                {
                    return (__instanceBeingConstructed__ = new PresetModel_R(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "ON3AlrF6LCkT45XvEAdF6u").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
                }
                finally
                {
                    __instanceBeingConstructed__ = null;
                }
            }
            // Fills the cache on the first call and reuses it on every later call.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        /// <summary>
        /// Channel values keyed by channel name. GetCommonAncestor treats each name as a path whose
        /// segments are separated by '.'.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "E21Vr37rVRkLwQ2nxoBQc9")]
        public System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object> ChannelValues;
        
        /// <summary>
        /// Free text. Both creation paths set it to the empty string.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Sd3J3NRzcDEPjcThK7SABv")]
        public System.String Description;
        
        /// <summary>
        /// Holds the loop memo of GetCommonAncestor between calls. It is disposed with the record,
        /// and the copy constructor carries the same reference into copies.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public object __if_LY0EVz3X1QDOXAFjLk8j37;
        
        /// <summary>
        /// Just splits the presets into its three pins
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "OaB37m2YdwTLlOlvYAvUhf")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true, Visibility = VL.Model.PinVisibility.Optional)]
        public PresetModel_R Split([VL.Core.Import.PinAttribute(Name = "ChannelValues")] out System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object> ChannelValues_Out, [VL.Core.Import.PinAttribute(Name = "Channels")] out System.Collections.Generic.IEnumerable<System.String> Channels_Out, [VL.Core.Import.PinAttribute(Name = "Values")] out System.Collections.Generic.IEnumerable<System.Object> Values_Out)
        {
            // Keys and Values come from the same sorted dictionary, so they enumerate in the same
            // key order and position i of one matches position i of the other. For an empty
            // dictionary both sequences are empty.
            ImmutableSortedDictionary<string, object> _unused = this.ChannelValues;
            ImmutableSortedDictionary<System.String, System.Object> __pin_WriteValue_31 = _unused;
            System.Collections.Generic.IEnumerable<System.String> __pin_Keys_1 = _unused.Keys;
            System.Collections.Generic.IEnumerable<System.Object> __pin_Values_1 = _unused.Values;
            
            ChannelValues_Out = __pin_WriteValue_31;
            Channels_Out = __pin_Keys_1;
            Values_Out = __pin_Values_1;
            return this;
        }
        
        /// <summary>
        /// Finds the dotted path shared by all channel names. The first key is split on '.', then
        /// each further key is split and compared segment by segment with the running prefix, which
        /// is cut at the first mismatch or at the shorter length; the remaining segments are joined
        /// with '.' into Output. Example: keys Scene.Camera.Fov, Scene.Light.Color and
        /// Scene.Light.Intensity give the prefix Scene.Camera.Fov, then Scene, then Scene, so
        /// Output is Scene. A single key comes back whole.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "AGmmiyH3snuNk3R2dFvkhZ")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true, Name = "State Output")]
        public PresetModel_R GetCommonAncestor([VL.Core.Import.PinAttribute(Name = "Output")] out System.String Output_Out)
        {
            global::VL.Lib.Collections.Spread<System.String> __local__QuickSplitStr_;
            NodeContext nc_7 = __GetContext__();
            ImmutableSortedDictionary<string, object> _unused = this.ChannelValues;
            var __inst__ = this;
            int __pin_Count_14 = _unused.Count;
            int __pin_GreaterInt_1 = 0;
            bool __pin_Greater_5;
            // With no channel values the loop is skipped entirely and an empty spread is joined
            // instead.
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(__pin_Count_14, __pin_GreaterInt_1, out __pin_Greater_5);
            VL.Lib.Collections.Spread<System.String> __pin_CreateSpread_30 = default;
            // The loop memo is restored from the hidden field on every call, so the per-iteration
            // state survives between calls on the same record.
            __Pxo7zXwQXlYMMYFm7eYm5p __memo__4 = CompilationHelper.Restore<__Pxo7zXwQXlYMMYFm7eYm5p>(__if_LY0EVz3X1QDOXAFjLk8j37, nc_7);
            System.Collections.Generic.IEnumerable<System.String> __pin_GetSlice_13;
            System.String __pin_Join_54;
            PresetModel_R __pin_SetDescription_20;
            if(__pin_Greater_5)
            {
                if(__memo__4 == null)
                {
                    // On the first call that has keys, a fresh memo is made. It is stored into a
                    // copy of the record at the end.
                    __memo__4 = new __Pxo7zXwQXlYMMYFm7eYm5p();
                }
                System.Collections.Generic.IEnumerable<System.String> nop_2____local__Keys;
                nop_2____local__Keys = _unused.Keys;
                System.Collections.Generic.IEnumerable<System.String> __pin_Skip123;
                int __pin_Value1_2 = 1;
                // The first key seeds the prefix, so the loop only visits the remaining keys.
                _VL_Collections_.Collections.Sequence._Operations_.Skip<System.String>(nop_2____local__Keys, __pin_Value1_2, out __pin_Skip123);
                System.String __pin_Id_63 = @"";
                System.Collections.Generic.IEnumerable<System.String> __pin_GetSlice_14;
                System.String __pin_FirstOrDefault_1;
                // The fallback value is never used here, because this branch is entered only when
                // Count is above zero.
                _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<System.Collections.Generic.IEnumerable<System.String>, System.String>(nop_2____local__Keys, __pin_Id_63, out __pin_GetSlice_14, out __pin_FirstOrDefault_1);
                System.String __pin_QuickSplit_1 = @".";
                System.StringSplitOptions __pin_DefaultValue_82 = default(System.StringSplitOptions);
                // The first key split on '.' with default(StringSplitOptions), which is None,
                // becomes the starting prefix.
                _CoreLibBasics_.Primitive.String._Operations_.Split_String(__pin_FirstOrDefault_1, __pin_QuickSplit_1, __pin_DefaultValue_82, out __local__QuickSplitStr_);
                VL.Lib.Collections.Spread<System.String> __pin_CreateSpread_31 = __local__QuickSplitStr_;
                VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __pin_loop_5;
                // Reuses the lifetime manager from the memo when one is stored; otherwise it
                // starts a new one with an empty list. The manager keeps one memo per loop
                // iteration.
                __pin_loop_5 = !__memo__4.__loop_DsDS8PA7SbxOJpOYpW7ge1.IsDefault ? __memo__4.__loop_DsDS8PA7SbxOJpOYpW7ge1 : new VL.AppServices.CompilerServices.Intrinsics.LifetimeManager(new System.Collections.Generic.List<System.Object>());
                VL.AppServices.CompilerServices.Intrinsics.LifetimeManager.Iterator __pin_CapturingLoopMemoIterator_27 = __pin_loop_5.GetIterator(nc_7);
                try
                {
                    foreach (System.String __pin_Item_7 in __pin_Skip123)
                    {
                        // When the iterator has no stored memo for this position, for example on
                        // the first call or when there are more keys than last time, a new one
                        // holding an empty spread is added.
                        if(!__pin_CapturingLoopMemoIterator_27.MoveNext(out __S9pfvAXfNWANthEkLc70td __memo__8))
                        {
                            __memo__8 = new __S9pfvAXfNWANthEkLc70td() {__cp_Cji5T0XwCKeOPyA5oDHrFB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.String>()};
                            __pin_CapturingLoopMemoIterator_27.Add(__memo__8);
                        }
                        System.String __pin_QuickSplit_2 = @".";
                        System.StringSplitOptions __pin_DefaultValue_83 = default(System.StringSplitOptions);
                        global::VL.Lib.Collections.Spread<System.String> __pin_QuickSplit_3;
                        _CoreLibBasics_.Primitive.String._Operations_.Split_String(__pin_Item_7, __pin_QuickSplit_2, __pin_DefaultValue_83, out __pin_QuickSplit_3);
                        // The running prefix left by the previous key is what this key's segments
                        // are compared against.
                        VL.Lib.Collections.Spread<System.String> __local__GetCommonAncestor_1 = __pin_CreateSpread_31;
                        System.ReadOnlySpan<System.String>.Enumerator __enum__a = VL.Core.CompilerServices.CollectionExtensions.AsSpan<System.String>(__pin_QuickSplit_3).GetEnumerator();
                        System.ReadOnlySpan<System.String>.Enumerator __enum__b = VL.Core.CompilerServices.CollectionExtensions.AsSpan<System.String>(__local__GetCommonAncestor_1).GetEnumerator();
                        var __builder__ = global::VL.Core.Utils.CollectionBuilders.GetBuilder(__memo__8.__cp_Cji5T0XwCKeOPyA5oDHrFB, 16);
                        try
                        {
                            // The && stops at the shorter of the two sequences, so the prefix can
                            // only shrink. For example, the prefix Scene.Light.Color against the
                            // key Scene.Light keeps at most Scene and Light.
                            while (__enum__a.MoveNext() && __enum__b.MoveNext())
                            {
                                System.String __pin_Par0001_2;
                                __pin_Par0001_2 = __enum__a.Current;
                                System.String __pin_Par0001_3;
                                __pin_Par0001_3 = __enum__b.Current;
                                // The segment that gets added is taken from the prefix side. It
                                // equals this key's segment whenever the loop continues, because
                                // unequal segments break out first.
                                System.String __pin_NotEqual_1 = __pin_Par0001_3;
                                bool __pin_NE_1;
                                _CoreLibBasics_.Primitive.String._Operations_.NE(__pin_Par0001_2, __pin_NotEqual_1, out __pin_NE_1);
                                bool __local_Divergence_ = __pin_NE_1;
                                var __iter__current_17 = __pin_Par0001_3;
                                // The walk stops at the first segment where the two differ, so
                                // only the segments they share are part of the result.
                                if(__local_Divergence_) break;
                                __builder__.Add(__iter__current_17);
                            }
                        }
                        finally
                        {
                            // Commit runs in finally, so the spread is produced even when the loop
                            // ends by break. It becomes this iteration's new prefix.
                            __pin_CreateSpread_30 = __builder__.Commit();
                        }
                        VL.Lib.Collections.Spread<System.String> __pin_CreateSpread_32 = __pin_CreateSpread_30;
                        __S9pfvAXfNWANthEkLc70td __memo__9;
                        // The per-iteration memo is replaced only when the resulting spread
                        // differs from the stored one; an equal result keeps the same memo object.
                        if(object.Equals(__pin_CreateSpread_30, __memo__8.__cp_Cji5T0XwCKeOPyA5oDHrFB))
                        {
                            __memo__9 = __memo__8;
                        }
                        else
                        {
                            __memo__9 = new __S9pfvAXfNWANthEkLc70td(__memo__8);
                            __memo__9.__cp_Cji5T0XwCKeOPyA5oDHrFB = __pin_CreateSpread_30;
                        }
                        __memo__8 = __memo__9;
                        __pin_CapturingLoopMemoIterator_27.Update(__memo__8);
                        // The shortened prefix is carried into the comparison with the next key.
                        __pin_CreateSpread_31 = __pin_CreateSpread_32;
                    }
                }
                finally
                {
                    // Commit in finally closes the iteration tracking even if a split or
                    // comparison throws, and yields the manager to store.
                    __pin_loop_5 = __pin_CapturingLoopMemoIterator_27.Commit();
                }
                // After the last key, the running prefix is the result.
                __pin_CreateSpread_30 = __pin_CreateSpread_31;
                __Pxo7zXwQXlYMMYFm7eYm5p __memo__10;
                // The outer memo is copied only if the lifetime manager changed, checked with ==.
                if(__pin_loop_5 == __memo__4.__loop_DsDS8PA7SbxOJpOYpW7ge1)
                {
                    __memo__10 = __memo__4;
                }
                else
                {
                    __memo__10 = new __Pxo7zXwQXlYMMYFm7eYm5p(__memo__4);
                    __memo__10.__loop_DsDS8PA7SbxOJpOYpW7ge1 = __pin_loop_5;
                }
                __memo__4 = __memo__10;
            }
            else
            {
                // With no keys the result is an empty spread.
                __pin_CreateSpread_30 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.String>();
            }
            __pin_GetSlice_13 = __pin_CreateSpread_30;
            System.String __pin_String_1 = @".";
            // The segments are rejoined with '.', so the output has the same form as the keys.
            _CoreLibBasics_.Primitive.String._Operations_.Join(__pin_String_1, __pin_GetSlice_13, out __pin_Join_54);
            
            Output_Out = __pin_Join_54;
            __pin_SetDescription_20 = __inst__;
            PresetModel_R __memo__7;
            // The record itself is returned when the memo is unchanged. Otherwise a copy carrying
            // the new memo is returned, so callers must keep the returned instance for the memo to
            // persist across calls.
            if(object.Equals(__memo__4, __if_LY0EVz3X1QDOXAFjLk8j37))
            {
                __memo__7 = __pin_SetDescription_20;
            }
            else
            {
                __memo__7 = new PresetModel_R(this);
                __memo__7.__if_LY0EVz3X1QDOXAFjLk8j37 = __memo__4;
            }
            __pin_SetDescription_20 = __memo__7;
            return __pin_SetDescription_20;
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "D420ZasYkHJM9CjZKqdSyg")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.CompilerServices.NameAttribute("Description")]
        [return: VL.Core.Import.PinAttribute(IsState = true, Visibility = VL.Model.PinVisibility.Optional)]
        public PresetModel_R Description_([VL.Core.Import.PinAttribute(Name = "Description")] out System.String Description_Out)
        {
            // A plain getter that outputs Description and returns the record unchanged.
            System.String _unused = this.Description;
            System.String __pin_WriteValue_2 = _unused;
            
            Description_Out = __pin_WriteValue_2;
            return this;
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "L2Lltlf0UvqQK6jT2rdLlV")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public PresetModel_R SetDescription([VL.Core.Import.PinAttribute(Name = "Description")] System.String Description_In)
        {
            var __inst__ = this;
            // String != compares values, so setting equal text returns this instance without
            // copying.
            if(Description_In != Description)
            {
                __inst__ = new PresetModel_R(this);
                __inst__.Description = Description_In;
            }
            return __inst__;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public PresetModel_R __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "ChannelValues")] System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object> ChannelValues_In)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            PresetModel_R @this = this;
            this.ChannelValues = ChannelValues_In;
            this.Description = "";
            return @this;
        }
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public PresetModel_R __CreateDefault__()
        {
            PresetModel_R @this = this;
            // The default record uses an empty sorted dictionary, so Split and GetCommonAncestor
            // see zero keys.
            this.ChannelValues = _VL_Collections_.Collections.SortedDictionary._Operations_.CreateDefault<System.String, System.Object>();
            this.Description = "";
            return @this;
        }
        
        public void Dispose()
        {
            try
            {
            
            }
            finally
            {
                // Disposes the GetCommonAncestor memo through the shielded helper, inside finally.
                CompilationHelper.ShieldedDisposeForManagedFields(__if_LY0EVz3X1QDOXAFjLk8j37);
            }
        }
        void System.IDisposable.Dispose()
        {
            using (var vlFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public PresetModel_R() { }
        public PresetModel_R(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// The copy shares all three field references with the source, including the memo object.
        /// </summary>
        public PresetModel_R(PresetModel_R other) : base((VL.Core.PatchedObject)other)
        {
            ChannelValues = other.ChannelValues;
            Description = other.Description;
            __if_LY0EVz3X1QDOXAFjLk8j37 = other.__if_LY0EVz3X1QDOXAFjLk8j37;
        }
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // For each field, a value present in the map replaces it and a missing key keeps the
            // current value, which the refs pass in as fallbacks.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object>>(values, "ChannelValues", ref ChannelValues), VL.AppServices.CompilationHelper.GetValueOrExisting<System.String>(values, "Description", ref Description), VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_LY0EVz3X1QDOXAFjLk8j37", ref __if_LY0EVz3X1QDOXAFjLk8j37));
        }
        internal PresetModel_R __WITH__(System.Collections.Immutable.ImmutableSortedDictionary<System.String, System.Object> ChannelValues, System.String Description, object __if_LY0EVz3X1QDOXAFjLk8j37)
        {
             PresetModel_R @this = this;
            // A copy is made only if some field differs. The dictionary and the memo are compared
            // with object.Equals, and Description by string value.
            if (!object.Equals(ChannelValues, this.ChannelValues) || Description != this.Description || !object.Equals(__if_LY0EVz3X1QDOXAFjLk8j37, this.__if_LY0EVz3X1QDOXAFjLk8j37))
            {
                @this = new PresetModel_R(this);
                @this.ChannelValues = ChannelValues;
                @this.Description = Description;
                @this.__if_LY0EVz3X1QDOXAFjLk8j37 = __if_LY0EVz3X1QDOXAFjLk8j37;
            }
            return @this;
        }
        protected override object __ReadProperty__(string key)
        {
            // The keys are the field names; any other key yields null.
            switch (key)
            {
                case "ChannelValues":
                    {
                        return ChannelValues;
                    }
                case "Description":
                    {
                        return Description;
                    }
                case "__if_LY0EVz3X1QDOXAFjLk8j37":
                    {
                        return __if_LY0EVz3X1QDOXAFjLk8j37;
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        
        /// <summary>
        /// Memo for the outer loop. It holds the lifetime manager that keeps one per-key memo per
        /// iteration, and disposing it disposes that manager.
        /// </summary>
        [System.Serializable]
        private sealed class __Pxo7zXwQXlYMMYFm7eYm5p : System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __loop_DsDS8PA7SbxOJpOYpW7ge1;
            
            public __Pxo7zXwQXlYMMYFm7eYm5p() { }
            public __Pxo7zXwQXlYMMYFm7eYm5p(__Pxo7zXwQXlYMMYFm7eYm5p other)
            {
                __loop_DsDS8PA7SbxOJpOYpW7ge1 = other.__loop_DsDS8PA7SbxOJpOYpW7ge1;
            }
            void System.IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__loop_DsDS8PA7SbxOJpOYpW7ge1);
            }
        }
        
        /// <summary>
        /// Per-iteration memo holding the prefix spread that this key produced on the previous
        /// call. Its Dispose does nothing.
        /// </summary>
        [System.Serializable]
        private sealed class __S9pfvAXfNWANthEkLc70td : System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.String> __cp_Cji5T0XwCKeOPyA5oDHrFB;
            
            public __S9pfvAXfNWANthEkLc70td() { }
            public __S9pfvAXfNWANthEkLc70td(__S9pfvAXfNWANthEkLc70td other)
            {
                __cp_Cji5T0XwCKeOPyA5oDHrFB = other.__cp_Cji5T0XwCKeOPyA5oDHrFB;
            }
            void System.IDisposable.Dispose()
            {
            }
        }
    }
    public static class _Operations_
    {
        /// <summary>
        /// Returns the Presets_C looked up in the services of the default app host, so it depends
        /// on StartupPresets_C.Configure_ having registered the factory there.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "EZai3a00q78OQBaOb8nLfV")]
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [return: VL.Core.Import.PinAttribute(IsState = true, Name = "Output")]
        public static _AppControl_.Application.Presets_C CreateDefault()
        {
            Presets_C __pin_GetService_1;
            _CoreLibBasics_.System.Application.IServiceProvider._Operations_.GetService<Presets_C>(_CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault().Services, out __pin_GetService_1);
            return __pin_GetService_1;
        }
    }
}
