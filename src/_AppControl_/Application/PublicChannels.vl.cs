/*
 * Gives a patch a typed handle on a channel kept in an app-wide hub under a string path, so
 * separate parts of an app can share one value. Update resolves the path through the ChannelHub
 * and casts the result to IChannel<T>, using a shared static fallback channel when the cast fails.
 * It also registers this node as an accessor of the resolved channel and raises warnings for a
 * failed cast or a changed channel type. SetValue pushes into that channel only when its input
 * value or the channel itself changed, Value reads the channel's current value, and Channel_ hands
 * the channel out. Update has to run before SetValue, because only Update sets the Initialized
 * flag that SetValue checks. Every state-changing method returns a modified copy in an immutable
 * context whenever some state differs, and otherwise mutates this instance in place.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace _AppControl_.Application
{
    /// <summary>
    /// Creates a global channel of a certain type to store and retrieve data from other parts of the app.
    /// (Read the help patch for usage).
    /// </summary>
    [global::VL.Core.CompilerServices.NameAttribute("PublicChannel")]
    [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "T4HUmuDJaygNh7CNLiartJ")]
    public sealed class PublicChannel_P <  T > : global::VL.Core.PatchedObject < PublicChannel_P <  T >> , global :: System . IDisposable {
        /// <summary>
        /// Creates a new instance of PublicChannel_P.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNew()]
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "GTEY6X7Or0qPQwb06APy18")]
        public static  PublicChannel_P <  T >  Create <  AdM  > ([global::VL.AppServices.CompilerServices.SerializedDefaultValue(null,false)] global::VL.Core.NodeContext Node_Context_In) where  AdM : struct, global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault <  T > , global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault < global :: VL . Lib . Reactive . IChannel <  T >> {
            // Tags the incoming node context with this type's document and persistent ids before
            // the instance stores it, so sub-contexts created in __Create__ hang under this
            // definition.
            Node_Context_In = Node_Context_In.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "T4HUmuDJaygNh7CNLiartJ");
            // A fresh identity per instance keeps two nodes on the same path apart as separate
            // PatchedObjects, even though they can end up sharing one hub channel.
            var p = new  PublicChannel_P <  T > (Node_Context_In,  global ::VL.Core.PatchedObject.NewIdentity());
            // The public factory only allocates; all sub-node creation and field defaults happen
            // in __Create__, which returns the instance.
            return p.__Create__ < AdM >(Node_Context_In);
        }
        
        /// <summary>
        /// Creates a new instance of PublicChannel_P filled with default values.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault()]
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element]
        public static  PublicChannel_P <  T >  CreateDefault <  AdM  > () where  AdM : struct, global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault <  T > , global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault < global :: VL . Lib . Reactive . IChannel <  T >> {
            /* Guard against recursive construction */ if(__instanceBeingConstructed__ != null) return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            // The guard field is set before __CreateDefault__ runs, so if building a default
            // somehow re-enters CreateDefault for this same closed type on this thread, the early
            // check reports recursion instead of looping.
            try
            {
                // Unlike Create, there is no caller context here, so the current root context is
                // used and tagged with this definition's ids.
                var p = __instanceBeingConstructed__ = new  PublicChannel_P <  T > (global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "T4HUmuDJaygNh7CNLiartJ"), global::VL.Core.PatchedObject.NewIdentity());
                return p.__CreateDefault__ < AdM >();
            }
            finally
            {
                // Clearing in finally means an exception inside __CreateDefault__ does not leave
                // the thread permanently flagged as mid-construction.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Sets the path to the channel.
        /// </summary>
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JxX37dchkWLL4HT6hmHk05")]
        public  PublicChannel_P <  T > Update([global::VL.Core.Import.PinAttribute(Name ="Path")] string Path_In, out string Path_Out) {
            {
                // The context decides below whether this call mutates the instance or returns a
                // changed copy.
                var __ctx__ = __GetContext__();
                // Captured into a local because the accessor disposal lambda further down needs
                // the node context after this method has returned.
                var context = Node_Context ;
                // defaultValue is the static slot holding default(T); it is read only so TypeOf
                // can report a CLR type for the hub lookup.
                var defaultValue = __slot_NfxLNvVtkUbLuzZdqiMdGT ;
                // Input nodes
                var initialized = __slot_F1CLxO74tr1NYaScG59ns6 ;
                // Shared static fallback: whenever the hub channel cannot be cast to IChannel<T>,
                // this channel is stored in Channel instead, so SetValue and Value never see a
                // null from a failed cast.
                var fallback = __slot_M18WYUkyT9AMCfbCL9xRJy ;
                // The path is used as given; a blank path is still passed to the hub, and the
                // blank case only changes the warning text and suppresses the second warning.
                var path = Path_In ;
                
                // Sub nodes
                global::_CoreLibBasics_.Primitive.TypeHelpers._Operations_.TypeOf<T>(defaultValue, out var clrType);
                // Looks the channel up under the given path, or creates it, with the value type
                // taken from the default value's runtime type. IsNew is ignored. TypeChanged (the
                // existing channel holds values of another type) feeds only the second warning.
                global::_AppControl_.Application.ChannelHub._Operations_.GetOrAddChannel(null, path, clrType, out var Output, out var IsNew, out var TypeChanged);
                // CastAs yields the hub channel when it is an IChannel<T>, otherwise the fallback,
                // and reports success in its second output.
                global::_CoreLibBasics_.Primitive.Object._Operations_.CastAs<global::VL.Lib.Reactive.IChannel<T>>(Output, fallback, out var channel, out var CastAs_out_1_1_b);
                // The negated success flag is the condition for the first warning, so it is active
                // exactly when the cast fell back.
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(CastAs_out_1_1_b, out var NOT_out_1);
                
                // Builds the first warning's text inside a delegate handed to the warning node
                // rather than up front, so the hub lookup and type-name formatting here run only
                // when the warning node invokes it.
                void message(out string what, out string why, out string how, out string ignore)
                {
                    // Makes the app host current for the duration of the delegate body when none
                    // is, so AppHost.CreateDefault and the type registry resolve while the
                    // delegate runs.
                    using (__GetAppHost__().MakeCurrentIfNone())
                    {
                        // A null, empty or whitespace-only path takes the else branch and yields
                        // only the short request to enter a path.
                        global::_CoreLibBasics_.Primitive.String._Operations_.IsNullOrWhiteSpace(path, out var pathIsEmpty);
                        global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(pathIsEmpty, out var hasPath);
                        if (hasPath)
                        {
                            // Looks the path up again at message time instead of reusing the
                            // Update outputs, so the message shows the type of whatever channel
                            // currently sits under the path.
                            global::_AppControl_.Application.ChannelHub._Operations_.TryGetChannel(null, path, out var existing, out _);
                            // Only the CLR value type of the existing channel is kept; the first
                            // output is discarded.
                            global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(existing, out _, out var existingType);
                            var typeRegistry = global::_CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault().TypeRegistry;
                            var existingTypeInfo = typeRegistry.GetTypeInfo(existingType);
                            global::_CoreLibBasics_.Primitive.Object._Operations_.ToString(typeRegistry.GetTypeInfo(clrType), out var requestedTypeName);
                            // Both format templates use at most two placeholders, but four
                            // arguments are always passed; the trailing default objects are never
                            // referenced. With path "Speed", the first line reads: Couldn't get or
                            // add global channel Speed of given type followed by the requested
                            // type name.
                            what = global::VL.Lib.Primitive.StringNodes.Format(__slot_IhQU48nIu9ZLD1PiqsXfmp, new object[] { path, requestedTypeName, global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault(), global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault() });
                            global::_CoreLibBasics_.Primitive.Object._Operations_.ToString(existingTypeInfo, out var existingTypeName);
                            why = global::VL.Lib.Primitive.StringNodes.Format(__slot_V6Ce4ws9axlQD8OHXQZJjx, new object[] { existingTypeName, global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault(), global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault(), global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault() });
                            // The how and ignore texts are fixed strings from the static slots,
                            // independent of path or types.
                            how = __slot_HJduR3w4TeUMJwEbpw6tmR;
                            ignore = __slot_P9pZl9VEAtQLa0a5BWE8Uz;
                        }
                        else
                        {
                            // With no path there is nothing to compare, so why, how and ignore are
                            // left empty.
                            what = __slot_AicrszXRXYQPivDR8hUABy;
                            why = "";
                            how = "";
                            ignore = "";
                        }
                    }
                }
                
                // Reads the first warning node from its field, updates it, and writes it back
                // through the immutable or mutable branch at the end of Update.
                var Warn = __p_ARBf1bt8FgoOVFxpSGpE2H;
                // Passing the condition and the text producer together lets the warning node
                // switch itself on and off each call; when the cast succeeds the condition is
                // false.
                Warn = Warn.Update(NOT_out_1, new global::VL.Lang.MessageInfoProducer(message));
                // Non-generic view of the raw hub output, used both for the accessor bookkeeping
                // and by the second warning's delegate.
                global::VL.Lib.Reactive.IChannel cache_55_66 = Output;
                // The cache ties the accessor registration to the current hub channel; a null
                // field means this is the first Update or the instance came from a default path.
                var __cache__ = __cache_JC4YfTfJsz5MXGllgFnEOz ;
                if (__cache__ == null)
                    __cache__ = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Lib.Reactive.IChannel<object>>, global::System.ValueTuple<global::System.IDisposable>>(global::System.ValueTuple.Create<global::System.IDisposable>(null));
                // The hub output itself is the cache key, so a new path that resolves to a
                // different channel, or the same path resolving to a replaced channel, counts as
                // changed.
                var key = global::System.ValueTuple.Create(Output) ;
                // Only when the key differs from the last call is the accessor moved; on an
                // unchanged key the cached disposable is kept. Example: path "A" then "B" removes
                // this node from A's channel and adds it to B's.
                if (__cache__.InputsChanged(key))
                {
                    // Disposing the old outputs runs the previous disposable, which removes this
                    // node's accessor entry from the previously resolved channel before the new
                    // one is registered.
                    __cache__.DisposeOutputs();
                    // An invalid channel gets no accessor and a null disposable, so nothing is
                    // registered on it and later disposal has nothing to undo.
                    global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.IsValid(cache_55_66, out var isValidChannel);
                    // Captured into its own local so the disposal lambda removes the accessor from
                    // this exact channel even after cache_55_66 refers to a newer output.
                    var input_66 = cache_55_66;
                    global::System.IDisposable accessor;
                    if (isValidChannel)
                    {
                        // The disposable pairs with the AddAccessorNode call after it; the cache
                        // stores it and disposes it on the next key change or when the instance is
                        // disposed.
                        accessor = global::System.Reactive.Disposables.Disposable.Create(() =>
                        {
                            // Removal can happen from Dispose or a later Update, so the app host
                            // is made current if none is active at that moment.
                            using (__GetAppHost__().MakeCurrentIfNone())
                                global::VL.Lib.Reactive.ChannelHelpers.RemoveAccessorNode(input_66, context);
                        });
                        global::VL.Lib.Reactive.ChannelHelpers.AddAccessorNode(input_66, context);
                    }
                    else
                        accessor = null;
                    // Stores the new key and disposable; the returned cache manager replaces the
                    // local, and both the immutable flag and the true argument are passed through
                    // the same way as on the unchanged path.
                    __cache__ = __cache__.Update(key, __ctx__.IsImmutable, true, null, global::System.ValueTuple.Create(accessor));
                }
                else
                    __cache__.Update(key, __ctx__.IsImmutable, true);
                
                // Second warning text, built in a delegate the same way as the first: it names the
                // path and the type name of the channel the hub currently returned.
                void message_1(out string what, out string why, out string how, out string ignore)
                {
                    using (__GetAppHost__().MakeCurrentIfNone())
                    {
                        var typeRegistry = global::_CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault().TypeRegistry;
                        // Reads the value type from the raw hub output, not from the cast channel,
                        // so the message shows the hub channel's actual type even when this node
                        // fell back.
                        global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(cache_55_66, out _, out var channelType);
                        global::_CoreLibBasics_.Primitive.Object._Operations_.ToString(typeRegistry.GetTypeInfo(channelType), out var channelTypeName);
                        what = global::VL.Lib.Primitive.StringNodes.Format(__slot_BpE1JbYTWbcM4GWhAw6sQD, new object[] { path, channelTypeName, global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault(), global::_CoreLibBasics_.Primitive.Object._Operations_.CreateDefault() });
                        why = "";
                        how = "";
                        ignore = "";
                    }
                }
                
                // Recomputes the blank-path test outside the first delegate because that one is
                // local to the delegate and unavailable here.
                global::_CoreLibBasics_.Primitive.String._Operations_.IsNullOrWhiteSpace(path, out var IsNullOrWhiteSpace_out);
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(IsNullOrWhiteSpace_out, out var NOT_out);
                // The second warning is active whenever the hub channel's type changed and the
                // path is not blank.
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.AND(TypeChanged, NOT_out, out var AND_out);
                // The second warning has its own node and field, so it can be active at the same
                // time as the first.
                var Warn_Lazy = __p_KOOiBU4aAkZOZtL42x15ql;
                Warn_Lazy = Warn_Lazy.Update(AND_out, new global::VL.Lang.MessageInfoProducer(message_1));
                // Path_Out always echoes the input path, blank or not, whether or not a channel
                // was resolved.
                Path_Out = path;
                
                var __patched_object__ = this;
                // In an immutable context a new instance is produced only if some piece of state
                // differs; otherwise this same object is returned unchanged.
                if (__ctx__.IsImmutable)
                {
                    // Compares each value computed above against the stored fields; Initialized is
                    // compared against the slot value, so the first Update on a fresh instance
                    // always differs there.
                    if (Path_In != Path || !object.Equals(Warn, __p_ARBf1bt8FgoOVFxpSGpE2H) || !object.Equals(__cache__, __cache_JC4YfTfJsz5MXGllgFnEOz) || !object.Equals(Warn_Lazy, __p_KOOiBU4aAkZOZtL42x15ql) || !object.Equals(channel, Channel) || initialized != Initialized)
                    {
                        // Copies all fields from this instance, then overwrites the ones Update
                        // owns. Example: only Path changed from "A" to "B", so the copy carries
                        // "B" while the old instance keeps "A".
                        __patched_object__ = new  PublicChannel_P <  T > (this);
                        __patched_object__.Path = Path_In;
                        __patched_object__.__p_ARBf1bt8FgoOVFxpSGpE2H = Warn;
                        __patched_object__.__cache_JC4YfTfJsz5MXGllgFnEOz = __cache__;
                        __patched_object__.__p_KOOiBU4aAkZOZtL42x15ql = Warn_Lazy;
                        __patched_object__.Channel = channel;
                        __patched_object__.Initialized = initialized;
                    }
                }
                else
                {
                    // In a mutable context the same values are written straight into this
                    // instance, including Initialized, which unlocks SetValue.
                    Path = Path_In;
                    __p_ARBf1bt8FgoOVFxpSGpE2H = Warn;
                    __cache_JC4YfTfJsz5MXGllgFnEOz = __cache__;
                    __p_KOOiBU4aAkZOZtL42x15ql = Warn_Lazy;
                    Channel = channel;
                    Initialized = initialized;
                }
                
                return __patched_object__;
            }
        }
        
        /// <summary>
        /// Sets the latest value of the global channel.
        /// If it hasn't been initialized with a path yet it will throw an error.
        /// </summary>
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "QxOzZsjoQ1EOtmzjMmMxA0")]
        public  PublicChannel_P <  T > SetValue([global::VL.Core.Import.PinAttribute(Name ="Value")] T Value_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValue(null,false)] string Author_In) {
            {
                // The context decides at the end whether the updated change detectors are stored
                // in place or in a copy.
                var __ctx__ = __GetContext__();
                // The message passed to Throw_Message when SetValue runs on an instance whose
                // Initialized flag is still false.
                var msg = "Please Set Path before setting value" ;
                // Input nodes
                var input = Channel ;
                // Initialized is false from both construction paths and becomes true only when
                // Update writes the slot value into it.
                var initialized = Initialized ;
                
                // Sub nodes
                var Changed_out = __p_MifmHSx6QRkM04bWzodGnu;
                // The value change detector reports whether the incoming value differs from the
                // previous call; its second output is discarded.
                Changed_out = Changed_out.Update(Value_In, out var Changed_out_1, out _);
                var Changed_out_3 = __p_TA8Dl0RWN7uPARj9bfcUs6;
                // The channel change detector fires when Update has swapped the channel, so the
                // current value is pushed into a newly resolved channel even if the value itself
                // is unchanged.
                Changed_out_3 = Changed_out_3.Update(input, out var Changed_out_2, out _);
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(Changed_out_1, Changed_out_2, out var OR_out);
                // A push needs an assigned channel as well as a change, so a null Channel never
                // receives a value.
                global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(input, out var IsAssigned_out_1, out _);
                // Example: value 5 arrives again on an unchanged channel, both detectors report no
                // change, the AND is false, and no push happens. So a value another part of the
                // app wrote meanwhile stays in place until this node's input or channel changes.
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.AND(OR_out, IsAssigned_out_1, out var AND_out_1);
                // EnsureValue receives the push condition along with the value and author; the
                // discarded output is not used here.
                global::_VL_Reactive_.Reactive.Channel._Operations_.EnsureValue<global::VL.Lib.Reactive.IChannel<T>, T>(input, Value_In, Author_In, false, AND_out_1, out _);
                global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(initialized, out var NOT_out_1);
                // Throw_Message is called only when Initialized is false, that is, when SetValue
                // runs on an instance that Update has not yet handled.
                if( NOT_out_1 ) global::_VL_CoreLib_Experimental_.Control._Operations_.Throw_Message(msg);
                
                var __patched_object__ = this;
                // Only the two change detectors are state owned by SetValue, so they are the only
                // fields compared and replaced.
                if (__ctx__.IsImmutable)
                {
                    if (!object.Equals(Changed_out, __p_MifmHSx6QRkM04bWzodGnu) || !object.Equals(Changed_out_3, __p_TA8Dl0RWN7uPARj9bfcUs6))
                    {
                        __patched_object__ = new  PublicChannel_P <  T > (this);
                        __patched_object__.__p_MifmHSx6QRkM04bWzodGnu = Changed_out;
                        __patched_object__.__p_TA8Dl0RWN7uPARj9bfcUs6 = Changed_out_3;
                    }
                }
                else
                {
                    __p_MifmHSx6QRkM04bWzodGnu = Changed_out;
                    __p_TA8Dl0RWN7uPARj9bfcUs6 = Changed_out_3;
                }
                
                return __patched_object__;
            }
        }
        
        /// <summary>
        /// Gets the latest value of the global channel.
        /// </summary>
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "P6VNeeHMeOaOmXNlAdx6TC")]
        public  PublicChannel_P <  T > Value([global::VL.Core.Import.PinAttribute(Name ="Value")] out T Value_Out) {
            {
                // Input nodes
                var input = Channel ;
                // Reads the channel's current value; the first output of Value<T> is discarded and
                // only the value is passed on.
                global::_VL_Reactive_.Reactive.Channel._Operations_.Value<T>(input, out _, out var Value_out);
                Value_Out = Value_out;
                
                return this;
            }
        }
        
        /// <summary>
        /// You may have to have a look on how IChannel works: <see cref="P:VL.Lib.Reactive.IChannel`1"/>
        /// </summary>
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.Core.CompilerServices.NameAttribute("Channel")]
        [return: global::VL.Core.Import.PinAttribute(Name ="State Output", IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Oypu3cxizuRLeAs8uVZ40y")]
        public  PublicChannel_P <  T > Channel_([global::VL.Core.Import.PinAttribute(Name ="Output")] out  global ::VL.Lib.Reactive.IChannel <  T >  Output_Out) {
            {
                // Shared nodes
                var input = Channel ;
                
                // Hands out the stored channel as is, which may be the fallback or the
                // construction default rather than the hub channel.
                Output_Out = input;
                
                return this;
            }
        }
        
        // Fields
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Bxdmy8T2zhFOEJgFDQKurs")]
        public global::VL.Lib.Reactive.IChannel<T> Channel;
        /// <summary>
        /// Path as last passed to Update; empty from both construction paths until Update runs.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "K6fVI7QvJexLaI1ALc41hD")]
        public string Path;
        /// <summary>
        /// Gate checked by SetValue; false after construction and set from the static slot
        /// (initialized to true) by Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VU6IkWQzAjlNlB0Hy9Hr8h")]
        public bool Initialized;
        // Context fields
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "TmlRhwGZ313NPEQLzglMML")]
        [global::VL.Core.CompilerServices.NameAttribute("Node Context")]
        public global :: VL.Core.NodeContext Node_Context ;
        
        // Constructors
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public  PublicChannel_P <  T > __Create__ < AdM  > ([global::VL.AppServices.CompilerServices.SerializedDefaultValue(null,false)] global::VL.Core.NodeContext Node_Context_In) where  AdM : struct, global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault <  T > , global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault < global :: VL . Lib . Reactive . IChannel <  T >> {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node construction fails with an exception instead of overflowing the
            // stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Create input/output nodes
            var Warn = global::_PublicAPI_.VL.Session.Warn_Lazy_P.Create(Node_Context_In.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "ARRy6ou6QwsQTIpeLGvO4A"), __v_E0CB7QnRQDoL5cqVqJK7rj , 9999);
            // Change detector for SetValue's value input, created under its own sub-context; the
            // true argument is passed as given.
            var Warn_in = global::_CoreLibBasics_.Control.Changed_P <  T > .Create < AdM >(Node_Context_In.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "MinaXCf0UVxR49bLsheLdb"), true);
            // Second change detector, this one over the channel, used by SetValue to re-push after
            // Update replaces Channel.
            var Input_66_in = global::_CoreLibBasics_.Control.Changed_P <  global ::VL.Lib.Reactive.IChannel <  T >> .Create < AdM >(Node_Context_In.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "TA2Mn7OEJ2yUDYr7nlnQx8"), true);
            // Second warning node, built like the first with Warning severity from the static slot
            // and the same numeric argument.
            var Warn_Lazy = global::_PublicAPI_.VL.Session.Warn_Lazy_P.Create(Node_Context_In.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "KODnGX8nNhGLBvK16p37hi"), __v_C89kyvv8EvjMs0zWV5vAsl , 9999);
            
            // Use input parameter to set default values
            Node_Context = Node_Context_In;
            // Sub-nodes are stored in the fields that Update, SetValue and Dispose read; the cache
            // starts empty and is created lazily by Update.
            __p_ARBf1bt8FgoOVFxpSGpE2H = Warn;
            __p_MifmHSx6QRkM04bWzodGnu = Warn_in;
            __p_TA8Dl0RWN7uPARj9bfcUs6 = Input_66_in;
            __p_KOOiBU4aAkZOZtL42x15ql = Warn_Lazy;
            
            // Assign fields
            this.Channel = global::_VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<T>();
            // Empty path and false Initialized mean SetValue calls Throw_Message until Update has
            // run once.
            this.Path = "";
            this.Initialized = false;
            
            // Setup caches
            this.__cache_JC4YfTfJsz5MXGllgFnEOz = default;
            
            return this;
        }
        
        /// <summary>
        /// Default-construction path: the same fields get values as in __Create__, but sub-nodes
        /// come from their own parameterless defaults instead of sub-contexts of a caller context.
        /// </summary>
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell.Descriptive))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public  PublicChannel_P <  T > __CreateDefault__ < AdM  > () where  AdM : struct, global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault <  T > , global :: _CoreLibBasics_ . Primitive . IAdaptiveCreateDefault < global :: VL . Lib . Reactive . IChannel <  T >> {
            // Assign fields
            this.Channel = global::_VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<T>();
            this.Path = "";
            this.Initialized = false;
            
            // Use parameterless constructors to set default values
            this.Node_Context = global::_System_Reflection_.System.Reflection.NodeContext._Operations_.CreateDefault_H();
            // Only the first warning node is created here; the second one and the change detectors
            // follow after the cache is cleared.
            __p_ARBf1bt8FgoOVFxpSGpE2H = global::_PublicAPI_.VL.Session.Warn_Lazy_P.CreateDefault();
            
            // Setup caches
            this.__cache_JC4YfTfJsz5MXGllgFnEOz = default;
            
            // The second warning node is given its default here; without these assignments Dispose
            // and Update would find null sub-nodes.
            __p_KOOiBU4aAkZOZtL42x15ql = global::_PublicAPI_.VL.Session.Warn_Lazy_P.CreateDefault();
            __p_MifmHSx6QRkM04bWzodGnu = global::_CoreLibBasics_.Control.Changed_P <  T > .CreateDefault < AdM >();
            __p_TA8Dl0RWN7uPARj9bfcUs6 = global::_CoreLibBasics_.Control.Changed_P < global :: VL . Lib . Reactive . IChannel <  T >> .CreateDefault < AdM >();
            
            return this;
        }
        
        /// <summary>
        /// Disposes the sub-nodes and the cache in turn; each disposal is its own call inside the
        /// finally block, and disposing the cache runs the stored accessor disposable, which
        /// removes this node from the channel it was registered on.
        /// </summary>
        public void Dispose() {
            try
            {
                }
            finally
            {
                // Dispose feedback nodes
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_KOOiBU4aAkZOZtL42x15ql);
                // Disposal order is the reverse of the field declarations, ending with the cache
                // that holds the accessor registration.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_TA8Dl0RWN7uPARj9bfcUs6);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_MifmHSx6QRkM04bWzodGnu);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_ARBf1bt8FgoOVFxpSGpE2H);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_JC4YfTfJsz5MXGllgFnEOz);
                }
        }
        
        /// <summary>
        /// The explicit interface path first makes the app host current if none is active, because
        /// disposal can remove an accessor, which needs a current host.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using var _frame_ = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        // Default constructor is required for deserialization
        public PublicChannel_P() : base () {
        }
        
        /// <summary>
        /// Used by both factories; the base keeps the context and identity, and all other fields
        /// are filled by __Create__ or __CreateDefault__.
        /// </summary>
        public PublicChannel_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies every field by assignment, so the copy shares the same channel, sub-nodes and
        /// cache objects with the original; used by the immutable branches of Update, SetValue and
        /// __WITH__.
        /// </summary>
        public PublicChannel_P(PublicChannel_P <  T > other) : base(other) {
            Channel = other.Channel;
            Path = other.Path;
            Initialized = other.Initialized;
            Node_Context = other.Node_Context;
            __p_ARBf1bt8FgoOVFxpSGpE2H = other.__p_ARBf1bt8FgoOVFxpSGpE2H;
            __cache_JC4YfTfJsz5MXGllgFnEOz = other.__cache_JC4YfTfJsz5MXGllgFnEOz;
            __p_KOOiBU4aAkZOZtL42x15ql = other.__p_KOOiBU4aAkZOZtL42x15ql;
            __p_MifmHSx6QRkM04bWzodGnu = other.__p_MifmHSx6QRkM04bWzodGnu;
            __p_TA8Dl0RWN7uPARj9bfcUs6 = other.__p_TA8Dl0RWN7uPARj9bfcUs6;
        }
        
        /// <summary>
        /// For each field, GetValueOrExisting takes the value from the dictionary when present
        /// under the field's name, otherwise the current one, and __WITH__ then decides between
        /// copying and mutating.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Every field is passed in declaration order to match the parameters of __WITH__.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Channel), ref Channel), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Path), ref Path), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Initialized), ref Initialized), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Node_Context), ref Node_Context), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_ARBf1bt8FgoOVFxpSGpE2H), ref __p_ARBf1bt8FgoOVFxpSGpE2H), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__cache_JC4YfTfJsz5MXGllgFnEOz), ref __cache_JC4YfTfJsz5MXGllgFnEOz), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_KOOiBU4aAkZOZtL42x15ql), ref __p_KOOiBU4aAkZOZtL42x15ql), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_MifmHSx6QRkM04bWzodGnu), ref __p_MifmHSx6QRkM04bWzodGnu), 
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_TA8Dl0RWN7uPARj9bfcUs6), ref __p_TA8Dl0RWN7uPARj9bfcUs6));
        }
        
        /// <summary>
        /// Applies a full set of field values; it returns this when nothing differs in an immutable
        /// context and a modified copy otherwise.
        /// </summary>
        internal  PublicChannel_P <  T > __WITH__(
            global::VL.Lib.Reactive.IChannel <  T >  Channel, 
            string Path, 
            bool Initialized, 
            global::VL.Core.NodeContext Node_Context, 
            global::_PublicAPI_.VL.Session.Warn_Lazy_P __p_ARBf1bt8FgoOVFxpSGpE2H, 
            global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Lib.Reactive.IChannel<object>>, global::System.ValueTuple<global::System.IDisposable>> __cache_JC4YfTfJsz5MXGllgFnEOz, 
            global::_PublicAPI_.VL.Session.Warn_Lazy_P __p_KOOiBU4aAkZOZtL42x15ql, 
            global::_CoreLibBasics_.Control.Changed_P <  T >  __p_MifmHSx6QRkM04bWzodGnu, 
            global::_CoreLibBasics_.Control.Changed_P <  global ::VL.Lib.Reactive.IChannel <  T >>  __p_TA8Dl0RWN7uPARj9bfcUs6) {
            {
                var __patched_object__ = this;
                // The immutable branch needs all nine comparisons to hold to return this
                // unchanged; any single difference produces a copy.
                if (__GetContext__().IsImmutable)
                {
                    var result = 
                    object.Equals(Channel, this.Channel) && 
                    Path == this.Path && 
                    Initialized == this.Initialized && 
                    object.Equals(Node_Context, this.Node_Context) && 
                    object.Equals(__p_ARBf1bt8FgoOVFxpSGpE2H, this.__p_ARBf1bt8FgoOVFxpSGpE2H) && 
                    object.Equals(__cache_JC4YfTfJsz5MXGllgFnEOz, this.__cache_JC4YfTfJsz5MXGllgFnEOz) && 
                    object.Equals(__p_KOOiBU4aAkZOZtL42x15ql, this.__p_KOOiBU4aAkZOZtL42x15ql) && 
                    object.Equals(__p_MifmHSx6QRkM04bWzodGnu, this.__p_MifmHSx6QRkM04bWzodGnu) && 
                    object.Equals(__p_TA8Dl0RWN7uPARj9bfcUs6, this.__p_TA8Dl0RWN7uPARj9bfcUs6);
                    // Returning this when all values match keeps object identity stable, so
                    // callers comparing with object.Equals see no change.
                    if (result)
                        return __patched_object__;
                    // The copy constructor first duplicates everything, then each field is
                    // overwritten with the passed value.
                    __patched_object__ = new  PublicChannel_P <  T > (this);
                    __patched_object__.Channel = Channel;
                    __patched_object__.Path = Path;
                    __patched_object__.Initialized = Initialized;
                    __patched_object__.Node_Context = Node_Context;
                    __patched_object__.__p_ARBf1bt8FgoOVFxpSGpE2H = __p_ARBf1bt8FgoOVFxpSGpE2H;
                    __patched_object__.__cache_JC4YfTfJsz5MXGllgFnEOz = __cache_JC4YfTfJsz5MXGllgFnEOz;
                    __patched_object__.__p_KOOiBU4aAkZOZtL42x15ql = __p_KOOiBU4aAkZOZtL42x15ql;
                    __patched_object__.__p_MifmHSx6QRkM04bWzodGnu = __p_MifmHSx6QRkM04bWzodGnu;
                    __patched_object__.__p_TA8Dl0RWN7uPARj9bfcUs6 = __p_TA8Dl0RWN7uPARj9bfcUs6;
                }
                else
                {
                    // In a mutable context the passed values overwrite this instance's fields and
                    // this is returned.
                    this.Channel = Channel;
                    this.Path = Path;
                    this.Initialized = Initialized;
                    this.Node_Context = Node_Context;
                    this.__p_ARBf1bt8FgoOVFxpSGpE2H = __p_ARBf1bt8FgoOVFxpSGpE2H;
                    this.__cache_JC4YfTfJsz5MXGllgFnEOz = __cache_JC4YfTfJsz5MXGllgFnEOz;
                    this.__p_KOOiBU4aAkZOZtL42x15ql = __p_KOOiBU4aAkZOZtL42x15ql;
                    this.__p_MifmHSx6QRkM04bWzodGnu = __p_MifmHSx6QRkM04bWzodGnu;
                    this.__p_TA8Dl0RWN7uPARj9bfcUs6 = __p_TA8Dl0RWN7uPARj9bfcUs6;
                }
                return __patched_object__;
            }
        }

        /// <summary>
        /// Provides access to all the properties of PublicChannel_P.
        /// </summary>
        protected override object __ReadProperty__(string key) {
            // Looks up state by key; the four sub-node fields answer to keys taken from the
            // persistent ids in their Element attributes, not to their field names.
            switch(key) {
                case "Channel":
                    return Channel;
                case "Path":
                    return Path;
                case "Initialized":
                    return Initialized;
                case "Node_Context":
                    return Node_Context;
                // Example: asking for "__p_ARRy6ou6QwsQTIpeLGvO4A" returns the first warning node,
                // whose field is named differently.
                case "__p_ARRy6ou6QwsQTIpeLGvO4A":
                    return __p_ARBf1bt8FgoOVFxpSGpE2H;
                case "__cache_JC4YfTfJsz5MXGllgFnEOz":
                    return __cache_JC4YfTfJsz5MXGllgFnEOz;
                case "__p_KODnGX8nNhGLBvK16p37hi":
                    return __p_KOOiBU4aAkZOZtL42x15ql;
                case "__p_MinaXCf0UVxR49bLsheLdb":
                    return __p_MifmHSx6QRkM04bWzodGnu;
                case "__p_TA2Mn7OEJ2yUDYr7nlnQx8":
                    return __p_TA8Dl0RWN7uPARj9bfcUs6;
                // Any unknown key returns null rather than throwing.
                default:
                    return default;
                }
        }

        #region Autogenerated code
        /// <summary>
        /// ThreadStatic gives each thread its own guard, so CreateDefault calls on different
        /// threads do not report each other as recursive.
        /// </summary>
        [global::System.ThreadStatic]
        static PublicChannel_P<T> __instanceBeingConstructed__;
        /// <summary>
        /// Holds default(T); Update uses it only to derive the type passed to the hub.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "NfxLNvVtkUbLuzZdqiMdGT", IsAutoGenerated = true)]
        public static T __slot_NfxLNvVtkUbLuzZdqiMdGT = default ;
        /// <summary>
        /// Source of the value Update writes into Initialized.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "F1CLxO74tr1NYaScG59ns6", IsAutoGenerated = true)]
        public static bool __slot_F1CLxO74tr1NYaScG59ns6 = true;
        /// <summary>
        /// Static, so every instance of the same closed PublicChannel_P&lt;T&gt; that falls back
        /// after a failed cast shares this one channel.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "M18WYUkyT9AMCfbCL9xRJy", IsAutoGenerated = true)]
        public static  global :: VL . Lib . Reactive . IChannel <  T > __slot_M18WYUkyT9AMCfbCL9xRJy =  global :: _VL_Reactive_ . Reactive . Channel . _Operations_ . CreateDefault <  T > ();
        /// <summary>
        /// Text of the first warning when the path is blank.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "AicrszXRXYQPivDR8hUABy", IsAutoGenerated = true)]
        public static string __slot_AicrszXRXYQPivDR8hUABy = "Please enter a Path";
        /// <summary>
        /// Format templates for the first warning: path and requested type, then the existing
        /// channel's type.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "IhQU48nIu9ZLD1PiqsXfmp", IsAutoGenerated = true)]
        public static string __slot_IhQU48nIu9ZLD1PiqsXfmp = "Couldn't get or add global channel {0} of given type {1}.";
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "V6Ce4ws9axlQD8OHXQZJjx", IsAutoGenerated = true)]
        public static string __slot_V6Ce4ws9axlQD8OHXQZJjx = "There is an existing channel of type {0}.";
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "P9pZl9VEAtQLa0a5BWE8Uz", IsAutoGenerated = true)]
        public static string __slot_P9pZl9VEAtQLa0a5BWE8Uz = "Don't ignore this.";
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "HJduR3w4TeUMJwEbpw6tmR", IsAutoGenerated = true)]
        public static string __slot_HJduR3w4TeUMJwEbpw6tmR = "You may want to have the channel of a common super type. The help patch \"Talk to Global Channel\" shows how to deal with a channel of type object.";
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BpE1JbYTWbcM4GWhAw6sQD", IsAutoGenerated = true)]
        public static string __slot_BpE1JbYTWbcM4GWhAw6sQD = "Channel {0} Type changed to {1}";
        /// <summary>
        /// Severity for the first warning node, deserialized once when the static fields are
        /// initialized; the next field does the same for the second node.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "E0CB7QnRQDoL5cqVqJK7rj", IsAutoGenerated = true)]
        public static  global :: VL . Lang . MessageSeverity __v_E0CB7QnRQDoL5cqVqJK7rj =  global :: VL . AppServices . CompilationHelper . Deserialize < global :: VL . Lang . MessageSeverity > ("Warning", false, "NdfSuUoimRdNn7HA9H1DF5", "E0CB7QnRQDoL5cqVqJK7rj");
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "C89kyvv8EvjMs0zWV5vAsl", IsAutoGenerated = true)]
        public static  global :: VL . Lang . MessageSeverity __v_C89kyvv8EvjMs0zWV5vAsl =  global :: VL . AppServices . CompilationHelper . Deserialize < global :: VL . Lang . MessageSeverity > ("Warning", false, "NdfSuUoimRdNn7HA9H1DF5", "C89kyvv8EvjMs0zWV5vAsl");
        /// <summary>
        /// First warning node, active when the hub channel cannot be cast to IChannel&lt;T&gt;.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "ARRy6ou6QwsQTIpeLGvO4A", IsManaged = true, IsAutoGenerated = true)]
        [global::VL.Core.CompilerServices.NameAttribute("Warn (Lazy)")]
        public global::_PublicAPI_.VL.Session.Warn_Lazy_P __p_ARBf1bt8FgoOVFxpSGpE2H;
        /// <summary>
        /// Change detector over SetValue's value input.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "MinaXCf0UVxR49bLsheLdb", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.Changed_P< T > __p_MifmHSx6QRkM04bWzodGnu;
        /// <summary>
        /// Change detector over the stored channel, so SetValue notices when Update swapped it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "TA2Mn7OEJ2yUDYr7nlnQx8", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.Changed_P<global::VL.Lib.Reactive.IChannel<T>> __p_TA8Dl0RWN7uPARj9bfcUs6;
        /// <summary>
        /// Cache keyed by the hub output; its single output is the disposable that undoes the
        /// accessor registration.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JC4YfTfJsz5MXGllgFnEOz", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::VL.Lib.Reactive.IChannel<object>>, global::System.ValueTuple<global::System.IDisposable>> __cache_JC4YfTfJsz5MXGllgFnEOz;
        /// <summary>
        /// Second warning node, active when the hub reports a type change and the path is not
        /// blank.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "KODnGX8nNhGLBvK16p37hi", IsManaged = true, IsAutoGenerated = true)]
        [global::VL.Core.CompilerServices.NameAttribute("Warn (Lazy)")]
        public global::_PublicAPI_.VL.Session.Warn_Lazy_P __p_KOOiBU4aAkZOZtL42x15ql;
        
        #endregion
    }
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
