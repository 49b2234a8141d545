/*
 * Holds two node types for sub-channels. The first is an immutable pair of a binding model and a
 * channel; setting either value gives back a new instance. The second is a mutable node that takes
 * a main channel and turns its root channel and path into a sub-channel binding. It keeps that
 * binding in a cache keyed on the main channel, so the binding is rebuilt only when the main
 * channel changes. On every Update it outputs the channel spread from the binding's own Update.
 * The cache is the node's only state: clones share it and Dispose releases it.
 */
using System;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.Reactive;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.AppServices.CompilerServices;
using VL.AppServices;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels
{
    /// <summary>
    /// Its node context is marked immutable, so changes never touch an existing instance; Update
    /// and __WITH__ return clones instead.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Se5VMaZZmZkNHfyQE2MO1q")]
    [VL.Core.CompilerServices.NameAttribute("SubChannelBindingModel_ResolvedChannel")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
    public sealed class SubChannelBindingModel_ResolvedChannel_R : PatchedObject<SubChannelBindingModel_ResolvedChannel_R>, System.IDisposable
    {
        /// <summary>
        /// Marks the instance that is being default-built on this thread. A default lookup that
        /// comes back to this type during that build is reported instead of recursing without end.
        /// Because the marker is thread-static, parallel threads do not see each other's builds.
        /// </summary>
        [ThreadStatic]
        static SubChannelBindingModel_ResolvedChannel_R __instanceBeingConstructed__;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Mb8Hb3augyULqoNJSA3lHT")]
        public SubChannelsBindingModel_R BindingModel;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "NJjYrbT87PCL6teRli2edh")]
        public VL.Lib.Reactive.IChannel Channel;

        /// <summary>
        /// Tags the context with this type's definition and as immutable, gives it a fresh
        /// identity, and then fills both fields with default values through __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "LwWgXIvZD3CPJYThXSxCtO")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SubChannelBindingModel_ResolvedChannel_R Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Se5VMaZZmZkNHfyQE2MO1q").WithIsImmutable(true);
            SubChannelBindingModel_ResolvedChannel_R x = new SubChannelBindingModel_ResolvedChannel_R(Node_Context, PatchedObject.NewIdentity());
            return x.__Create__(Node_Context);
        }
        /// <summary>
        /// Holds the default instance. It is filled on the first CreateDefault call, and every
        /// later call returns this same object.
        /// </summary>
        static SubChannelBindingModel_ResolvedChannel_R __DEFAULT__;

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public static SubChannelBindingModel_ResolvedChannel_R CreateDefault()
        {
            SubChannelBindingModel_ResolvedChannel_R __COMPUTE__()
            {
                // Re-entry on the same thread means this default depends on itself. Whatever
                // ReportRecursive returns is passed on, and no second instance is built.
                if (__instanceBeingConstructed__ != null)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                try
                {
                    NodeContext nodeContext = NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Se5VMaZZmZkNHfyQE2MO1q").WithIsImmutable(true);
                    var instance = new SubChannelBindingModel_ResolvedChannel_R(nodeContext, PatchedObject.NewIdentity());
                    // The marker is set before __CreateDefault__ runs, so any nested default
                    // lookups that happen while the fields are filled hit the guard above.
                    return (__instanceBeingConstructed__ = instance).__CreateDefault__();
                }
                finally
                {
                    // Clearing the marker in finally keeps a construction that throws from
                    // blocking every later CreateDefault call on this thread.
                    __instanceBeingConstructed__ = null;
                }
            }

            // Only the first call computes. For example, two CreateDefault calls return the same
            // reference.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "ABfuVjUwqYvOZ6CLLW8pwB")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(Visibility = VL.Model.PinVisibility.Optional, IsState = true)]
public SubChannelBindingModel_ResolvedChannel_R Split([VL.Core.Import.PinAttribute(Name = "BindingModel")] out SubChannelsBindingModel_R BindingModel_Out, [VL.Core.Import.PinAttribute(Name = "Channel")] out VL.Lib.Reactive.IChannel Channel_Out)
        {
            BindingModel_Out = this.BindingModel;
            Channel_Out = this.Channel;
            return this;
        }
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Ff6dkvHhvvlMkXA5IJLJUv")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannelBindingModel_ResolvedChannel_R Update([VL.Core.Import.PinAttribute(Name = "BindingModel")] SubChannelsBindingModel_R BindingModel_In, [VL.Core.Import.PinAttribute(Name = "Channel")] VL.Lib.Reactive.IChannel Channel_In)
        {
            SubChannelBindingModel_ResolvedChannel_R result = this;
            // Compares with object.Equals. When both inputs equal the current fields, this exact
            // instance is returned, so a caller can detect "no change" by reference. For example,
            // the same BindingModel with a different Channel gives a new instance that keeps the
            // old BindingModel, and the original keeps its old Channel.
            if (!object.Equals(BindingModel_In, BindingModel) || !object.Equals(Channel_In, Channel))
            {
                // The copy constructor copies both fields first; the clone's fields are then
                // overwritten with the inputs.
                var clone = new SubChannelBindingModel_ResolvedChannel_R(this);
                clone.BindingModel = BindingModel_In;
                clone.Channel = Channel_In;
                result = clone;
            }
            
            return result;
        }
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannelBindingModel_ResolvedChannel_R __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // deeply nested creation fails with an exception rather than a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            SubChannelBindingModel_ResolvedChannel_R result = this;
            // Both fields start out as default instances of their types, not null.
            BindingModel = global::_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R.CreateDefault();
            Channel = global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.CreateDefault();
            return result;
        }
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannelBindingModel_ResolvedChannel_R __CreateDefault__()
        {
            SubChannelBindingModel_ResolvedChannel_R result = this;
            BindingModel = global::_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R.CreateDefault();
            Channel = global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.CreateDefault();
            return result;
        }
        /// <summary>
        /// Empty: the instance does not dispose the model or channel it refers to.
        /// </summary>
        public void Dispose()
        {
}

        /// <summary>
        /// Makes the object's app host current when none is, so a Dispose call from outside a
        /// running frame still has a host.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var Frame = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
/// <summary>
/// Leaves both fields null; only the factory methods fill them.
/// </summary>
public SubChannelBindingModel_ResolvedChannel_R()
        {
        }

        public SubChannelBindingModel_ResolvedChannel_R(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {
        }

        public SubChannelBindingModel_ResolvedChannel_R(SubChannelBindingModel_ResolvedChannel_R other) : base (other)
        {
            this.BindingModel = other.BindingModel;
            this.Channel = other.Channel;
        }

        /// <summary>
        /// Each field takes the dictionary value under its name, or keeps its current value when
        /// that key is missing. __WITH__ then decides whether a clone is needed.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "BindingModel", ref BindingModel), 
                CompilationHelper.GetValueOrExisting(values, "Channel", ref Channel));
        }

        // CloneMethod
        internal SubChannelBindingModel_ResolvedChannel_R __WITH__(SubChannelsBindingModel_R BindingModel, VL.Lib.Reactive.IChannel Channel)
        {
            SubChannelBindingModel_ResolvedChannel_R result = this;
            // Same rule as Update: a new instance only when a value differs by object.Equals,
            // otherwise this.
            if (!object.Equals(BindingModel, this.BindingModel) || !object.Equals(Channel, this.Channel))
            {
                var newInstance = new SubChannelBindingModel_ResolvedChannel_R(this);
                newInstance.BindingModel = BindingModel;
                newInstance.Channel = Channel;
                result = newInstance;
            }
            return result;
        }

        protected override object __ReadProperty__(string key)
        {
            // Unknown keys give null, just as a field that holds null would.
            if (key == "BindingModel")
                return BindingModel;
            if (key == "Channel")
                return Channel;
            return null;
        }
        /// <summary>
        /// Same recursion-guarded build as CreateDefault, but it does not read or fill __DEFAULT__,
        /// so each call gives a new instance.
        /// </summary>
        internal static SubChannelBindingModel_ResolvedChannel_R ComputeDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                NodeContext nodeContext = NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Se5VMaZZmZkNHfyQE2MO1q").WithIsImmutable(true);
                var instance = new SubChannelBindingModel_ResolvedChannel_R(nodeContext, PatchedObject.NewIdentity());
                return (__instanceBeingConstructed__ = instance).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
    }
}


namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels
{
    /// <summary>
    /// Its context is marked mutable: Update and __WITH__ change and return this same instance,
    /// with no clone.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "FcagybhrZ9YVTnFKbx1qu2")]
    [VL.Core.CompilerServices.NameAttribute("SubChannels")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
    public sealed class SubChannels_C : PatchedObject<SubChannels_C>, System.IDisposable
    {
        /// <summary>
        /// Same per-thread re-entry marker as in the record type, used by CreateDefault.
        /// </summary>
        [ThreadStatic]
        static SubChannels_C __instanceBeingConstructed__;

        /// <summary>
        /// Cache keyed on a one-element tuple holding the main channel, with a one-element tuple
        /// holding the binding built for it. It stays null until the first Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "E3y3Px1dnpwNk8Ulniu82r", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.Reactive.IChannel>, System.ValueTuple<SubChannelsBinding_C>> __cache_E3y3Px1dnpwNk8Ulniu82r;

        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "AVUScAfGAfDM1KMnJi3BE3")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SubChannels_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Marks the context as mutable, in contrast to the record type's Create.
            Node_Context = Node_Context.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "FcagybhrZ9YVTnFKbx1qu2").WithIsImmutable(false);
            SubChannels_C x = new SubChannels_C(Node_Context, PatchedObject.NewIdentity());
            return x.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public static SubChannels_C CreateDefault()
        {
            // There is no shared default here: each call outside a recursive build returns a new
            // instance.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                NodeContext nodeContext = NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "FcagybhrZ9YVTnFKbx1qu2").WithIsImmutable(false);
                return (__instanceBeingConstructed__ = new SubChannels_C(nodeContext, PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "VQcWbClgbU1M5CvMl5Fkpw")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannels_C Update([VL.Core.Import.PinAttribute(Name = "Main Channel")] VL.Lib.Reactive.IChannel Main_Channel_In, [VL.Core.Import.PinAttribute(Name = "SubChannels")] out VL.Lib.Collections.Spread<VL.Lib.Reactive.IChannel<object>> SubChannels_Out)
        {
var ctx611 = base.__GetContext__();
var input611 = ((Main_Channel_In));
// With the version at 0 and evaluation on, the rebuild test below depends only on InputsChanged,
// and the old outputs are always disposed on a rebuild.
int cacheVersion611 = 0;
bool evaluateCache611 = true;
// On the first call the cache is null, so a new manager is seeded with a default binding as its
// starting output.
var prevCache611 = __cache_E3y3Px1dnpwNk8Ulniu82r ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.Reactive.IChannel>, System.ValueTuple<SubChannelsBinding_C>>(System.ValueTuple.Create(SubChannelsBinding_C.CreateDefault()));
var inputTuple611 = System.ValueTuple.Create(input611);
var cachedOutputs611 = prevCache611.Outputs;
// The binding is rebuilt only when the main channel differs from the one the cache last saw. The
// same channel on each call keeps one binding alive across calls.
if (cacheVersion611 != 0 || prevCache611.InputsChanged(inputTuple611))
{
    if (evaluateCache611)
    prevCache611.DisposeOutputs();
    var Main_Channel = (input611);
    // A null main channel skips path resolution entirely and takes the else branch.
    global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(((Main_Channel)), out bool isAssigned, out bool isNotAssigned);
    SubChannelsBinding_C _New_Node_OfSubChannelBinding;
    if (isAssigned)
    {
        global::_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsModule_C NULLSubChannelsModule_C0;
        // The module given to the binding is explicitly null.
        global::_CoreLibBasics_.Primitive.Object._Operations_.NULL<global::_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsModule_C>(out NULLSubChannelsModule_C0);
        global::VL.Lib.Reactive.IChannel _Interpolate_OfChannel_Path_OfChannel_Item_RootComp_721;
        string _Interpolate_OfChannel_Path_OfChannel_Item_Path_721;
        // Splits the main channel into the root channel it belongs to and its path string. The
        // binding model uses the path, and the binding uses the root channel.
        _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.Path(((Main_Channel)), out _Interpolate_OfChannel_Path_OfChannel_Item_RootComp_721, out _Interpolate_OfChannel_Path_OfChannel_Item_Path_721);
        var node624 = ctx611.CreateSubContext("M9dWAzkiLFaOBsdAafTlsS", "PYpsgXgdTPmLuZBGKbGyZf");
        VL.Core.Reactive.BindingType VL_Core_Reactive_BindingType_SendAndReceive;
        // Reads the static binding type, which is deserialized from "SendAndReceive".
        VL_Core_Reactive_BindingType_SendAndReceive = __v_UBlDFKind3aLU6M2QGoy34;
        SubChannelsBindingModel_R _New_Node_OfSubChannelBindingModel = SubChannelsBindingModel_R.Create(node624, ((VL_Core_Reactive_BindingType_SendAndReceive)), _Interpolate_OfChannel_Path_OfChannel_Item_Path_721);
        var node628 = ctx611.CreateSubContext("M9dWAzkiLFaOBsdAafTlsS", "EeqXtfMHNeTUiiLmOyF8ZU");
        _New_Node_OfSubChannelBinding = SubChannelsBinding_C.Create(node628, ((NULLSubChannelsModule_C0)), _New_Node_OfSubChannelBindingModel, ((_Interpolate_OfChannel_Path_OfChannel_Item_RootComp_721)));
    }
    else
    {
        // With no main channel there is still a binding, a default one, so the Update call below
        // always has a target.
        _New_Node_OfSubChannelBinding = SubChannelsBinding_C.CreateDefault();
    }
    var outputTuple611 = System.ValueTuple.Create(_New_Node_OfSubChannelBinding);
    cachedOutputs611 = outputTuple611;
    // Stores the new input together with its binding, and keeps the manager that Update returns.
    prevCache611 = prevCache611.Update(inputTuple611, ctx611.IsImmutable, evaluateCache611, null, cachedOutputs611);
}
else
{
    // Cache hit: the manager is still given the current input, and the stored binding stays as it
    // is.
    prevCache611.Update(inputTuple611, ctx611.IsImmutable, evaluateCache611);
}
var _New_Node_OfSubChannelBinding0 = cachedOutputs611.Item1;
// Writing the manager back is what lets the next Update compare against this input; without it
// every call would rebuild.
__cache_E3y3Px1dnpwNk8Ulniu82r = prevCache611;
VL.Lib.Collections.Spread<string> _OfSubChannelBinding_Update;
VL.Lib.Collections.Spread<global::VL.Lib.Reactive.IChannel<object>> _OfSubChannelBinding_Update0;
// Runs on every call, whether the cache hit or missed, so the sub-channel spread stays current
// even when the binding itself is reused. The first output, a spread of strings, is not used.
_New_Node_OfSubChannelBinding0.Update(out _OfSubChannelBinding_Update, out _OfSubChannelBinding_Update0);
var SubChannels = _OfSubChannelBinding_Update0;
SubChannels_Out = SubChannels;
            return this;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Class)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannels_C __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Resets the cache, so the next Update creates and seeds a new manager.
            __cache_E3y3Px1dnpwNk8Ulniu82r = null;
            return this;
        }
        [return: VL.Core.Import.PinAttribute(IsState = true)]
public SubChannels_C __CreateDefault__()
        {
            // Same reset for the default-construction path.
            __cache_E3y3Px1dnpwNk8Ulniu82r = null;
            return this;
        }
        public void Dispose()
        {
try
{
}
finally
{
// The finally block makes sure the cache is handed to ShieldedDisposeForManagedFields.
CompilationHelper.ShieldedDisposeForManagedFields(__cache_E3y3Px1dnpwNk8Ulniu82r);
}
}

        void System.IDisposable.Dispose()
        {
            // Makes the app host current when none is before running Dispose.
            using (var Frame = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Binding type used for every binding model this node creates. It is read from the text
        /// "SendAndReceive" when the type is first used.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "UBlDFKind3aLU6M2QGoy34", IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("Binding Type")]
        public static VL.Core.Reactive.BindingType __v_UBlDFKind3aLU6M2QGoy34 = VL.AppServices.CompilationHelper.Deserialize<VL.Core.Reactive.BindingType>("SendAndReceive", false, "M9dWAzkiLFaOBsdAafTlsS", "UBlDFKind3aLU6M2QGoy34");
/// <summary>
/// Leaves the cache null, the same state __Create__ sets.
/// </summary>
public SubChannels_C()
        {
        }

        public SubChannels_C(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {
        }

        public SubChannels_C(SubChannels_C other) : base (other)
        {
            // The copy refers to the same cache manager as the source, so both instances share one
            // cache.
            this.__cache_E3y3Px1dnpwNk8Ulniu82r = other.__cache_E3y3Px1dnpwNk8Ulniu82r;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache from the dictionary, or keeps the current one when the key is
            // missing.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__cache_E3y3Px1dnpwNk8Ulniu82r", ref __cache_E3y3Px1dnpwNk8Ulniu82r));
        }

        // CloneMethod
        internal SubChannels_C __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<VL.Lib.Reactive.IChannel>, System.ValueTuple<global::_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding_C>> __cache_E3y3Px1dnpwNk8Ulniu82r)
        {
            SubChannels_C result = this;
            {{
                // Assigns straight into this instance, even when the value is unchanged. No new
                // instance is ever made here.
                this.__cache_E3y3Px1dnpwNk8Ulniu82r = __cache_E3y3Px1dnpwNk8Ulniu82r;
            }}
            return result;
        }

        protected override object __ReadProperty__(string key)
        {
            // Only the cache key is known; every other key gives null.
            if (key == "__cache_E3y3Px1dnpwNk8Ulniu82r")
                return __cache_E3y3Px1dnpwNk8Ulniu82r;
            return null;
        }
    }
}
