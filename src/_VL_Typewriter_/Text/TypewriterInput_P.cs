/*
 * Turns keyboard input into one flat spread of ControlData_R values by running a separate
 * Controls_P for each key notification received. Each Update call takes the notifications that
 * arrived since the last call out of a sampler. It passes each one, with the character filter and
 * its enable flag, to a Controls_P kept in a slot matched to its position, then joins all their
 * outputs. The sampler, the slot manager and the last spread of per-notification outputs are the
 * state kept between calls. Create or CreateDefault must set up that state before Update runs, and
 * Dispose releases the sampler and the slots.
 */
namespace _VL_Typewriter_.Text
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    #pragma warning disable 0169, 8981
    #pragma warning disable 1591, CS1573, CS0419 // Ignore the missing XMl comments and special comments

    /// <summary>
    /// Can run in place or as an immutable value. When its context is immutable, Update and
    /// __WITH__ return a changed copy instead of writing fields, and they return this when nothing
    /// changed.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "TeYZprWSsFsNNwnnc5FBn0")]
    [global::VL.Core.CompilerServices.NameAttribute("TypewriterInput")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class TypewriterInput_P : global::VL.Core.PatchedObject<TypewriterInput_P>, System.IDisposable
    {

        /// <summary>
        /// Per-thread marker for the instance that CreateDefault is building. It is non-null only
        /// inside that call, so a nested CreateDefault on the same thread can be detected.
        /// </summary>
        [System.ThreadStaticAttribute]
        static TypewriterInput_P __instanceBeingConstructed__;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "AsQcD4Tek4kL3VQ6kC2BUH")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static TypewriterInput_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (global::VL.Model.PinVisibility)2)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this type's definition ids. The tagged context is
            // then given to both the constructor and __Create__, which fills the fields.
            Node_Context = Node_Context.WithDefinitionId(documentId: "AjFNjMAblDQMnPebi4p4Dw", persistentId: "TeYZprWSsFsNNwnnc5FBn0");
            var instance = new TypewriterInput_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static TypewriterInput_P CreateDefault()
        {
            // A non-null marker means CreateDefault was entered again while this thread is still
            // building a default instance, for example through a default value that needs this
            // type again. ReportRecursive handles that case instead of letting the calls recurse
            // without end.
            var current = __instanceBeingConstructed__;
            if (current is not null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive<TypewriterInput_P>(current);

            try
            {
                // The marker is set before __CreateDefault__ runs, so any nested call made while
                // the fields are being set up sees it.
                return (__instanceBeingConstructed__ = new TypewriterInput_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId(documentId: "AjFNjMAblDQMnPebi4p4Dw", persistentId: "TeYZprWSsFsNNwnnc5FBn0"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throw during construction does not leave the marker
                // set. A marker left set would make every later CreateDefault on this thread
                // report recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "IQ94Nt0uhJnMFrH5s6SAAO")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public TypewriterInput_P Update([global::VL.Core.Import.PinAttribute(Name = "Input")] global::VL.Lib.IO.IKeyboard Input_In, [global::VL.Core.Import.PinAttribute(Name = "Char Filter")] global::System.Func<global::System.Char, global::System.Char> Char_Filter_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)][global::VL.Core.Import.PinAttribute(Name = "Enable Char Filter")] global::System.Boolean Enable_Char_Filter_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::VL.Lib.Collections.Spread<ControlData_R> Output_Out)
        {
            var node_context = base.__GetContext__();
            global::System.IObservable<global::VL.Lib.IO.Notifications.KeyNotification> notifications;
            // Exposes the keyboard's key notifications as an observable stream. The sampler below
            // turns that stream into one batch per call.
            global::_CoreLibBasics_.IO.Keyboard.KeyboardDevice._Operations_.Notifications(device: Input_In, result: out notifications);
            var __p_HnAwHXKU1KoPoadYNaImxR = this.__p_HnAwHXKU1KoPoadYNaImxR;
            global::VL.Lib.Collections.Spread<global::VL.Lib.IO.Notifications.KeyNotification> __cr_Sample_H_PbaZTaLX6s60PM8LqN0wVD;
            global::System.Boolean __cv_Sample_H_PbaZTaLX6s60PM8LqN0wVD;
            // Sample_H returns the notifications collected since the previous call as a spread. It
            // also returns a sampler that replaces the local copy and is stored back into the
            // field at the end. Example: if three keys were pressed between two calls, the spread
            // holds three notifications. If none were pressed, it is empty and the loop below runs
            // zero times.
            global::_VL_Reactive_.Reactive.Sampler._Operations_.Sample_H<global::VL.Lib.IO.Notifications.KeyNotification>(__p_HnAwHXKU1KoPoadYNaImxR, notifications, out __p_HnAwHXKU1KoPoadYNaImxR, out __cr_Sample_H_PbaZTaLX6s60PM8LqN0wVD, out __cv_Sample_H_PbaZTaLX6s60PM8LqN0wVD);
            var __c__p_Ppu1tBGgi1Ssxx20sQrp8m___c__ = Char_Filter_In;
            var __c__p_Ppu1tBGgi1Ssxx20sQrp8m___cv__ = Enable_Char_Filter_In;
            // The slot manager from the previous call is reused. On the first call after
            // __Create__ the field is still default, so a new one is made over an empty list.
            var __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__ = (!__loop_MoRAg3sEErRNM0ueKBKgc4.IsDefault ? __loop_MoRAg3sEErRNM0ueKBKgc4 : new global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager(new global::System.Collections.Generic.List<System.Object>()));
            // The iterator walks the existing slots in order, one per loop pass, so slot n always
            // serves the n-th notification of the current batch.
            var __iteratorCP_Ppu1tBGgi1Ssxx20sQrp8m___lm__ = __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__.GetIterator(context: node_context);
            // Collects one Spread<ControlData_R> per notification. It is given the spread of
            // spreads stored from the last call and a size of 16.
            var __spreadBuilder__ = global::VL.Core.Utils.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<ControlData_R>>(__cp_IQZS3y1Sy2vMQLHarkRUHk, 16);
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<ControlData_R>> Output_Temp;
            try
            {
                var __index__ = 0;
                var __250211241518334_RepeatEnd_In__ = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.IO.Notifications.KeyNotification>(__cr_Sample_H_PbaZTaLX6s60PM8LqN0wVD);
                // Walks a span over the sampled batch in the order it was received.
                for (var __loopIndex_1860474459__ = 0; __loopIndex_1860474459__ < __250211241518334_RepeatEnd_In__.Length; __loopIndex_1860474459__++)
                {
                    var __element_1860474459__ = __250211241518334_RepeatEnd_In__[__loopIndex_1860474459__];
                    // MoveNext yields the next existing slot. When the batch is longer than the
                    // slots made so far, none is left, so a new slot with its own Controls_P is
                    // created and registered with Add. Example: if the previous batch had 2
                    // notifications and this one has 3, passes one and two reuse slots and pass
                    // three creates one.
                    if (!__iteratorCP_Ppu1tBGgi1Ssxx20sQrp8m___lm__.MoveNext<__SQ2BMvjbnf2Nzl0pMtfAkr>(out var __subContext_element_1860474459__))
                    {
                        __subContext_element_1860474459__ = new __SQ2BMvjbnf2Nzl0pMtfAkr();
                        __iteratorCP_Ppu1tBGgi1Ssxx20sQrp8m___lm__.Add((__subContext_element_1860474459__));
                        var __new_p_UlTItgp6JAkOs5DPWW9PgC = __subContext_element_1860474459__.__p_UlTItgp6JAkOs5DPWW9PgC;
                        // Each new Controls_P gets its own sub-context under this node, created
                        // with a fixed persistent id.
                        __new_p_UlTItgp6JAkOs5DPWW9PgC = Controls_P.Create(node_context.CreateSubContext(documentId: "AjFNjMAblDQMnPebi4p4Dw", persistentId: "UlTItgp6JAkOs5DPWW9PgC"));
                        __subContext_element_1860474459__.__p_UlTItgp6JAkOs5DPWW9PgC = __new_p_UlTItgp6JAkOs5DPWW9PgC;
                    }
                    var __element__ = __element_1860474459__;
                    var __p_UlTItgp6JAkOs5DPWW9PgC = __subContext_element_1860474459__.__p_UlTItgp6JAkOs5DPWW9PgC;
                    global::VL.Lib.Collections.Spread<ControlData_R> __cr_Update_Pbv2H2S56RaN2OkIMW12sI = default;
                    // Each Controls_P receives a single notification as its input, not the whole
                    // keyboard. The filter function and the flag are the same for every slot in
                    // this call.
                    __p_UlTItgp6JAkOs5DPWW9PgC = __p_UlTItgp6JAkOs5DPWW9PgC.Update(Input_In: __element__, Char_Filter_In: __c__p_Ppu1tBGgi1Ssxx20sQrp8m___c__, Enable_Char_Filter_In: __c__p_Ppu1tBGgi1Ssxx20sQrp8m___cv__, Output_Out: out __cr_Update_Pbv2H2S56RaN2OkIMW12sI);
                    // In an immutable context, the slot object is replaced by a copy only when
                    // Update returned a different Controls_P, so an unchanged slot keeps its
                    // identity. Otherwise the field is overwritten in place.
                    if (this.__GetContext__().IsImmutable)
                    {
                        if (!object.Equals(__p_UlTItgp6JAkOs5DPWW9PgC, __subContext_element_1860474459__.__p_UlTItgp6JAkOs5DPWW9PgC)) __subContext_element_1860474459__ = new __SQ2BMvjbnf2Nzl0pMtfAkr(__subContext_element_1860474459__) { __p_UlTItgp6JAkOs5DPWW9PgC = __p_UlTItgp6JAkOs5DPWW9PgC };
                    }
                    else
                    {
                        __subContext_element_1860474459__.__p_UlTItgp6JAkOs5DPWW9PgC = __p_UlTItgp6JAkOs5DPWW9PgC;
                    }
                    // Writes the slot, which may have been replaced, back into the iterator at the
                    // current position.
                    __iteratorCP_Ppu1tBGgi1Ssxx20sQrp8m___lm__.Update(__subContext_element_1860474459__);
                    // Outputs are added in notification order, so the flattened result lists the
                    // controls from the first notification first.
                    __spreadBuilder__.Add(__cr_Update_Pbv2H2S56RaN2OkIMW12sI);
                    __index__ = (__index__ + 1);
                }
            }
            finally
            {
                // Both commits run in finally, so the slot manager and the output spread are
                // finalised even when a Controls_P update throws. The committed manager is what
                // gets stored for the next call.
                __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__ = __iteratorCP_Ppu1tBGgi1Ssxx20sQrp8m___lm__.Commit();
                Output_Temp = __spreadBuilder__.Commit();
            }

            // Joins the per-notification spreads into one. With zero notifications the result is
            // empty. Example: inner spreads of lengths 2, 0 and 1 give a spread of three items.
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<ControlData_R>>, ControlData_R>(Output_Temp, out var __cr_Flatten_Pcgm99bD1DBOFA0GO15X1W);
            var Output_Perm = __cr_Flatten_Pcgm99bD1DBOFA0GO15X1W;
            Output_Out = Output_Perm; // (VL.Lib.Collections.Spread`1[ControlData_R])

            // Final statements
            var __target__ = this;
            // Immutable path: if the sampler, the slot manager and the stored spread of spreads
            // all equal the current fields, this is returned unchanged. Otherwise a copy holding
            // the new values is returned and this is left untouched.
            if (this.__GetContext__().IsImmutable)
            {
                if (object.Equals(__p_HnAwHXKU1KoPoadYNaImxR, this.__p_HnAwHXKU1KoPoadYNaImxR) && __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__ == this.__loop_MoRAg3sEErRNM0ueKBKgc4 && object.Equals(Output_Temp, this.__cp_IQZS3y1Sy2vMQLHarkRUHk)) return this;
                __target__ = new TypewriterInput_P(this) { __p_HnAwHXKU1KoPoadYNaImxR = __p_HnAwHXKU1KoPoadYNaImxR, __loop_MoRAg3sEErRNM0ueKBKgc4 = __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__, __cp_IQZS3y1Sy2vMQLHarkRUHk = Output_Temp };

            }
            else
            {
                // Mutable path: the new state is written onto this instance, which Update then
                // returns.
                this.__p_HnAwHXKU1KoPoadYNaImxR = __p_HnAwHXKU1KoPoadYNaImxR;
                this.__loop_MoRAg3sEErRNM0ueKBKgc4 = __cp_Ppu1tBGgi1Ssxx20sQrp8m___lm__;
                this.__cp_IQZS3y1Sy2vMQLHarkRUHk = Output_Temp;
            }

            return __target__;
        }

        /// <summary>
        /// Sampler that buffers key notifications between Update calls. It is replaced whenever
        /// Sample_H returns a new one, and Dispose disposes it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "HnAwHXKU1KoPoadYNaImxR", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Reactive.Sampler<global::VL.Lib.IO.Notifications.KeyNotification> __p_HnAwHXKU1KoPoadYNaImxR;

        /// <summary>
        /// Holds the slots, one per notification position, each owning one Controls_P. It is
        /// default until the first Update, which is why Update checks IsDefault.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __loop_MoRAg3sEErRNM0ueKBKgc4;
        /// <summary>
        /// Output of the last Update before flattening, with one inner spread per notification. It
        /// is also handed to the output builder on the next call, and Dispose does not dispose it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
        public global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<ControlData_R>> __cp_IQZS3y1Sy2vMQLHarkRUHk;

        /// <summary>
        /// One loop slot. It holds the Controls_P that processes the notification at this position,
        /// call after call.
        /// </summary>
        [global::System.Serializable]
        sealed class __SQ2BMvjbnf2Nzl0pMtfAkr : System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "UlTItgp6JAkOs5DPWW9PgC", IsManaged = true, IsAutoGenerated = true)]
            public Controls_P __p_UlTItgp6JAkOs5DPWW9PgC;

            public __SQ2BMvjbnf2Nzl0pMtfAkr() { }
            /// <summary>
            /// Copy used on the immutable path, so the earlier slot object stays unchanged when its
            /// Controls_P is replaced.
            /// </summary>
            public __SQ2BMvjbnf2Nzl0pMtfAkr(TypewriterInput_P.__SQ2BMvjbnf2Nzl0pMtfAkr other)
            {
                this.__p_UlTItgp6JAkOs5DPWW9PgC = other.__p_UlTItgp6JAkOs5DPWW9PgC;
            }

            /// <summary>
            /// Disposes the slot's Controls_P through the shielded helper.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_UlTItgp6JAkOs5DPWW9PgC);
            }
        }

        /// <summary>
        /// Explicit IDisposable entry. It makes this object's app host current when none is, then
        /// runs the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var _appHostFrame = __GetAppHost__().MakeCurrentIfNone())
                this.Dispose();
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Disposes the sampler and the slot manager. The stored output spread is not
                // disposed here.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_HnAwHXKU1KoPoadYNaImxR);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__loop_MoRAg3sEErRNM0ueKBKgc4);
            }
        }

        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public TypewriterInput_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (global::VL.Model.PinVisibility)2)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted. This
            // stops deeply nested creation before it becomes a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __p_HnAwHXKU1KoPoadYNaImxR = this.__p_HnAwHXKU1KoPoadYNaImxR;
            (__p_HnAwHXKU1KoPoadYNaImxR) = _VL_Reactive_.Reactive.Sampler._Operations_.CreateDefault_H<global::VL.Lib.IO.Notifications.KeyNotification>();
            var __target__ = this;
            this.__p_HnAwHXKU1KoPoadYNaImxR = __p_HnAwHXKU1KoPoadYNaImxR;
            // The slot manager stays default so the first Update creates it. The stored output
            // starts as a default spread.
            __loop_MoRAg3sEErRNM0ueKBKgc4 = default;
            __cp_IQZS3y1Sy2vMQLHarkRUHk = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<ControlData_R>>();
            return __target__;
        }

        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public TypewriterInput_P __CreateDefault__()
        {
            var _ = this;
            // Sets the same starting state as __Create__, but without the stack check or a node
            // context argument. The context comes from the constructor that CreateDefault used.
            __p_HnAwHXKU1KoPoadYNaImxR = _VL_Reactive_.Reactive.Sampler._Operations_.CreateDefault_H<global::VL.Lib.IO.Notifications.KeyNotification>();
            __loop_MoRAg3sEErRNM0ueKBKgc4 = default;
            __cp_IQZS3y1Sy2vMQLHarkRUHk = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<ControlData_R>>();
            return _;
        }

        public TypewriterInput_P()
        {
        }

        public TypewriterInput_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies all three state fields from other. The immutable paths of Update and __WITH__ use
        /// this before overriding the fields that changed.
        /// </summary>
        public TypewriterInput_P(TypewriterInput_P other) : base(other)
        {
            this.__p_HnAwHXKU1KoPoadYNaImxR = other.__p_HnAwHXKU1KoPoadYNaImxR;
            this.__loop_MoRAg3sEErRNM0ueKBKgc4 = other.__loop_MoRAg3sEErRNM0ueKBKgc4;
            this.__cp_IQZS3y1Sy2vMQLHarkRUHk = other.__cp_IQZS3y1Sy2vMQLHarkRUHk;
        }

        /// <summary>
        /// Builds a variant from a map of names to values. Each field takes the value stored under
        /// its exact field name if there is one, or keeps its current value. __WITH__ then decides
        /// whether to copy or to write in place.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var __p_HnAwHXKU1KoPoadYNaImxR = global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Reactive.Sampler<global::VL.Lib.IO.Notifications.KeyNotification>>(values, "__p_HnAwHXKU1KoPoadYNaImxR", ref this.__p_HnAwHXKU1KoPoadYNaImxR);
            var __loop_MoRAg3sEErRNM0ueKBKgc4 = global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager>(values, "__loop_MoRAg3sEErRNM0ueKBKgc4", ref this.__loop_MoRAg3sEErRNM0ueKBKgc4);
            var __cp_IQZS3y1Sy2vMQLHarkRUHk = global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<ControlData_R>>>(values, "__cp_IQZS3y1Sy2vMQLHarkRUHk", ref this.__cp_IQZS3y1Sy2vMQLHarkRUHk);
            return __WITH__(__p_HnAwHXKU1KoPoadYNaImxR: __p_HnAwHXKU1KoPoadYNaImxR, __loop_MoRAg3sEErRNM0ueKBKgc4: __loop_MoRAg3sEErRNM0ueKBKgc4, __cp_IQZS3y1Sy2vMQLHarkRUHk: __cp_IQZS3y1Sy2vMQLHarkRUHk);
        }

        internal TypewriterInput_P __WITH__(global::VL.Lib.Reactive.Sampler<global::VL.Lib.IO.Notifications.KeyNotification> __p_HnAwHXKU1KoPoadYNaImxR, global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __loop_MoRAg3sEErRNM0ueKBKgc4, global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<ControlData_R>> __cp_IQZS3y1Sy2vMQLHarkRUHk)
        {
            var _ = this;
            if (this.__GetContext__().IsImmutable)
            {
                // If nothing changed, this itself is returned, so the result is the same reference
                // as the receiver.
                if (object.Equals(__p_HnAwHXKU1KoPoadYNaImxR, this.__p_HnAwHXKU1KoPoadYNaImxR) && __loop_MoRAg3sEErRNM0ueKBKgc4 == this.__loop_MoRAg3sEErRNM0ueKBKgc4 && object.Equals(__cp_IQZS3y1Sy2vMQLHarkRUHk, this.__cp_IQZS3y1Sy2vMQLHarkRUHk))
                    return _;
                _ = new TypewriterInput_P(this) { __p_HnAwHXKU1KoPoadYNaImxR = __p_HnAwHXKU1KoPoadYNaImxR, __loop_MoRAg3sEErRNM0ueKBKgc4 = __loop_MoRAg3sEErRNM0ueKBKgc4, __cp_IQZS3y1Sy2vMQLHarkRUHk = __cp_IQZS3y1Sy2vMQLHarkRUHk };

            }
            else
            {
                this.__p_HnAwHXKU1KoPoadYNaImxR = __p_HnAwHXKU1KoPoadYNaImxR;
                this.__loop_MoRAg3sEErRNM0ueKBKgc4 = __loop_MoRAg3sEErRNM0ueKBKgc4;
                this.__cp_IQZS3y1Sy2vMQLHarkRUHk = __cp_IQZS3y1Sy2vMQLHarkRUHk;
            }

            return _;
        }

        /// <summary>
        /// Reads a state field by its exact field name. Any other key, including a differently
        /// cased one, yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__p_HnAwHXKU1KoPoadYNaImxR":
                    return this.__p_HnAwHXKU1KoPoadYNaImxR;
                case "__loop_MoRAg3sEErRNM0ueKBKgc4":
                    return this.__loop_MoRAg3sEErRNM0ueKBKgc4;
                case "__cp_IQZS3y1Sy2vMQLHarkRUHk":
                    return this.__cp_IQZS3y1Sy2vMQLHarkRUHk;
                default:
                    return null;
            }
        }

    }
}
