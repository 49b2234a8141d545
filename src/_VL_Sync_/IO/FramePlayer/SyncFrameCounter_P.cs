/*
 * Runs an integer counter that either wraps or clamps, chosen on each call by the Loop input, and
 * returns its value. Update keeps one state object per branch in two object fields. The loop
 * branch owns a CounterWrap_P bounded by Minimum and Maximum. The other branch owns a
 * CounterClamp_P bounded by a static slot and int.MaxValue. Each call passes the inputs to the
 * active counter, applies Up, Down and Reset in that order, reads the value, and stores the
 * counter plus two returned flags back in that branch's state; an immutable context gets a changed
 * copy of the object, otherwise fields are overwritten in place, and Dispose releases both branch
 * states.
 */
namespace _VL_Sync_.IO.FramePlayer
{
    using System;
    using _CoreLibBasics_.Animation.FrameBased;
    using _CoreLibBasics_.Math.Ranges.Generic;
    using _CoreLibBasics_.Primitive.Boolean;
    using _CoreLibBasics_.Primitive.Integer32;
    using VL.AppServices;
    using VL.AppServices.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Import;
    using VL.Model;

    /// <summary>
    /// The only instance state is the two branch-state fields, and the copy constructor, __WITH__
    /// and __ReadProperty__ all handle exactly those two.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "Q7AhgMFG6qRIguRKCkpe2c")]
    [Name("SyncFrameCounter")]
    [Smell((SymbolSmell)8)]
    public sealed class SyncFrameCounter_P : PatchedObject<SyncFrameCounter_P>, IDisposable
    {
        //private state fields
        [ThreadStatic]
        static SyncFrameCounter_P __instanceBeingConstructed__;
        /// <summary>
        /// Tags the incoming context with this node's definition ids, builds the object with a new
        /// identity, and passes it through __Create__.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "CSjn8G5WWV7NkoWRheIROF")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static SyncFrameCounter_P Create([Pin(Name = "Node Context", Visibility = (PinVisibility)2)] NodeContext Node_Context) { Node_Context = Node_Context.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "Q7AhgMFG6qRIguRKCkpe2c"); var node = new SyncFrameCounter_P(Node_Context, PatchedObject.NewIdentity()); return node.__Create__(Node_Context); }
        /// <summary>
        /// Builds a default instance on the root node context. The thread-static field detects a
        /// default being requested again while one is still being built on the same thread.
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static SyncFrameCounter_P CreateDefault()
        {
            // Re-entry on this thread means construction recursed, so the helper's report result
            // is returned instead of building another instance.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new SyncFrameCounter_P(NodeContext.CurrentRoot.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "Q7AhgMFG6qRIguRKCkpe2c"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a thrown exception does not leave later calls on this
                // thread looking recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Value is the wrap counter's value when Loop is true and the clamp counter's value
        /// otherwise. Within one call Up, Down and Reset are applied in that order, so Reset always
        /// comes last.
        /// </summary>
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "GV0Y4ZfR4AbNyQxd1bxiME")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public SyncFrameCounter_P Update([Pin(Name = "Loop")] bool Loop_In,
                                         [SerializedDefaultValue("1", false)]
[Pin(Name = "Increment")] int Increment_In,
                                         [SerializedDefaultValue("15", false)]
[Pin(Name = "Maximum")] int Maximum_In,
                                         [SerializedDefaultValue("False", false)]
[Pin(Name = "Up")] bool Up_In,
                                         [SerializedDefaultValue("False", false)]
[Pin(Name = "Reset")] bool Reset_In,
                                         [Pin(Name = "Default")] int Default_In,
                                         [Pin(Name = "Minimum")] int Minimum_In,
                                         [SerializedDefaultValue("False", false)]
[Pin(Name = "Down")] bool Down_In,
                                         [Pin(Name = "Value")]
                                         out int Value_Out)
        {
            // The context decides below whether state changes copy this object or mutate it.
            var __context__ = base.__GetContext__();
            var call_Loop_In = Loop_In;
            var call_Down_In = Down_In;
            var call_Minimum_In = Minimum_In;
            var call_Default_In = Default_In;
            var call_Minimum_In_0 = Minimum_In;
            var call_Increment_In = Increment_In;
            var call_Maximum_In = Maximum_In;
            var call_Up_In = Up_In;
            var call_Reset_In = Reset_In;
            var comp_output_out = default(int);
            // Holds the loop branch state, which is null until that branch first runs. It is
            // restored even when Loop is false and written back unchanged, so the wrap counter
            // keeps its value across calls spent in the clamp branch.
            var if_0_context = CompilationHelper.Restore<__PIpdZhIWQ8XP1dTBsjkEux>(__if_GaZ5jKNCISOPwB3J2IzOCm, __context__);
            if (call_Loop_In)
            {
                var wrapValue = default(int);
                // On the loop branch's first run, this creates its state and a wrap counter on a
                // sub-context keyed by this node's ids.
                if (if_0_context == null)
                {
                    if_0_context = new __PIpdZhIWQ8XP1dTBsjkEux();
                    var newWrapCounter = if_0_context.__p_RK2Vt3652YKOa8xYHSdoMw;
                    newWrapCounter = CounterWrap_P.Create(__context__.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "RK5Ex8586EOLd5vEIGpoRy"));
                    if_0_context.__p_RK2Vt3652YKOa8xYHSdoMw = newWrapCounter;
                }
                ;
                // The wrap default is the larger of Default and Minimum, so it never lies below
                // Minimum. For example, Default 0 with Minimum 3 gives 3.
                _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(call_Default_In, call_Minimum_In_0, out var wrapDefault);
                var obj_all_obj = if_0_context.__p_RK2Vt3652YKOa8xYHSdoMw;
                // Increment, default and bounds are passed on every call, before any step is
                // applied.
                obj_all_obj = obj_all_obj.Update(call_Increment_In, wrapDefault, call_Minimum_In, call_Maximum_In);
                if (call_Up_In)
                    obj_all_obj = obj_all_obj.Up();
                if (call_Down_In)
                    obj_all_obj = obj_all_obj.Down();
                if (call_Reset_In)
                    obj_all_obj = obj_all_obj.Reset();
                // Reads the value and two flags. As with every call above, the counter instance
                // returned replaces the one held.
                obj_all_obj = obj_all_obj.GetValue(out wrapValue, out var wrapFlagA, out var wrapFlagB);
                comp_output_out = wrapValue;
                // In an immutable context the existing state object is kept when the counter and
                // both flags are unchanged. Otherwise it is copied and the copy gets the new
                // values, so an earlier snapshot is not altered.
                if (__context__.IsImmutable)
                {
                    __PIpdZhIWQ8XP1dTBsjkEux __new_if__;
                    if (Object.Equals(obj_all_obj, if_0_context.__p_RK2Vt3652YKOa8xYHSdoMw) && wrapFlagA == if_0_context.__slot_ILbJUhcDxORLxgRemcHTKE && wrapFlagB == if_0_context.__slot_AUYe2KmOxR4OpHvIe7FtMK)
                        __new_if__ = if_0_context;
                    else
                    {
                        __new_if__ = new __PIpdZhIWQ8XP1dTBsjkEux(if_0_context);
                        __new_if__.__p_RK2Vt3652YKOa8xYHSdoMw = obj_all_obj;
                        __new_if__.__slot_ILbJUhcDxORLxgRemcHTKE = wrapFlagA;
                        __new_if__.__slot_AUYe2KmOxR4OpHvIe7FtMK = wrapFlagB;
                    }
                    if_0_context = __new_if__;
                }
                else
                {
                    // In a mutable context the state object is overwritten in place.
                    if_0_context.__p_RK2Vt3652YKOa8xYHSdoMw = obj_all_obj;
                    if_0_context.__slot_ILbJUhcDxORLxgRemcHTKE = wrapFlagA;
                    if_0_context.__slot_AUYe2KmOxR4OpHvIe7FtMK = wrapFlagB;
                }
            }
            else
            {
                // With Loop false the output is first set to 0 and is then replaced below by the
                // clamp counter's value.
                comp_output_out = default;
            }
            ;
            // The clamp branch runs exactly when the loop branch did not, so one of the two
            // counters sets Value on each call.
            _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Loop_In, out var notLoop);
            var call_Down_In_0 = Down_In;
            var call_Increment_In_0 = Increment_In;
            var call_Default_In_0 = Default_In;
            var call_Up_In_0 = Up_In;
            var call_Reset_In_0 = Reset_In;
            // The clamp branch state is handled like the loop state: it is null until first use
            // and passes through unchanged while Loop is true.
            var if_1_context = CompilationHelper.Restore<__LUoPRaljUFPNFYJFQIPMSY>(__if_PwdeMmrR3QfNjuoRI3Kn8q, __context__);
            if (notLoop)
            {
                var clampValue = default(int);
                if (if_1_context == null)
                {
                    if_1_context = new __LUoPRaljUFPNFYJFQIPMSY();
                    var newClampCounter = if_1_context.__p_V2PwXeKRDLdYmnT5hgjkSG;
                    newClampCounter = CounterClamp_P.Create(__context__.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "V2WrCeJDKNiGciG5akxnVQ"));
                    if_1_context.__p_V2PwXeKRDLdYmnT5hgjkSG = newClampCounter;
                }
                ;
                // The clamp's lower bound is the static slot, shared by all instances, not the
                // Minimum input; as a static int it starts at 0.
                var clampMinimum = __slot_KrQib7ltbbQQJ2vjjzUe0H;
                // The upper bound is int.MaxValue, so the Maximum input has no effect in this
                // branch.
                _CoreLibBasics_.Primitive.Integer32._Operations_.MaxValue(out var clampMaximum);
                var obj_all_obj = if_1_context.__p_V2PwXeKRDLdYmnT5hgjkSG;
                // Default is passed in unadjusted here, unlike the loop branch, which raises it to
                // at least Minimum.
                obj_all_obj = obj_all_obj.Update(call_Increment_In_0, call_Default_In_0, clampMinimum, clampMaximum);
                if (call_Up_In_0)
                    obj_all_obj = obj_all_obj.Up();
                if (call_Down_In_0)
                    obj_all_obj = obj_all_obj.Down();
                if (call_Reset_In_0)
                    obj_all_obj = obj_all_obj.Reset();
                obj_all_obj = obj_all_obj.GetValue(out clampValue, out var clampFlagA, out var clampFlagB);
                comp_output_out = clampValue;
                if (__context__.IsImmutable)
                {
                    __LUoPRaljUFPNFYJFQIPMSY __new_if__;
                    // Follows the same copy-on-change rule as the loop branch.
                    if (Object.Equals(obj_all_obj, if_1_context.__p_V2PwXeKRDLdYmnT5hgjkSG) && clampFlagA == if_1_context.__slot_L3ExS3JnsyBP5ZCjuvfugf && clampFlagB == if_1_context.__slot_TgAJAnTDXqGMvlhvkZgbAJ)
                        __new_if__ = if_1_context;
                    else
                    {
                        __new_if__ = new __LUoPRaljUFPNFYJFQIPMSY(if_1_context);
                        __new_if__.__p_V2PwXeKRDLdYmnT5hgjkSG = obj_all_obj;
                        __new_if__.__slot_L3ExS3JnsyBP5ZCjuvfugf = clampFlagA;
                        __new_if__.__slot_TgAJAnTDXqGMvlhvkZgbAJ = clampFlagB;
                    }
                    if_1_context = __new_if__;
                }
                else
                {
                    if_1_context.__p_V2PwXeKRDLdYmnT5hgjkSG = obj_all_obj;
                    if_1_context.__slot_L3ExS3JnsyBP5ZCjuvfugf = clampFlagA;
                    if_1_context.__slot_TgAJAnTDXqGMvlhvkZgbAJ = clampFlagB;
                }
            }
            ;
            var comp_output_out_0 = comp_output_out;
            Value_Out = comp_output_out_0;
            var __new_comp__ = this;
            // Publishes both branch states. In an immutable context a new SyncFrameCounter_P is
            // returned only if either state object changed; otherwise this is returned, so callers
            // must keep whichever instance comes back.
            if (__context__.IsImmutable)
            {
                SyncFrameCounter_P __new_;
                if (Object.Equals(if_0_context, __if_GaZ5jKNCISOPwB3J2IzOCm) && Object.Equals(if_1_context, __if_PwdeMmrR3QfNjuoRI3Kn8q))
                    __new_ = __new_comp__;
                else
                {
                    __new_ = new SyncFrameCounter_P(this);
                    __new_.__if_GaZ5jKNCISOPwB3J2IzOCm = if_0_context;
                    __new_.__if_PwdeMmrR3QfNjuoRI3Kn8q = if_1_context;
                }
                __new_comp__ = __new_;
            }
            else
            {
                // In a mutable context the states are stored on this instance, which is also the
                // one returned.
                __if_GaZ5jKNCISOPwB3J2IzOCm = if_0_context;
                __if_PwdeMmrR3QfNjuoRI3Kn8q = if_1_context;
            }
            return __new_comp__;
        }
        
        /// <summary>
        /// Creation hook for the node-context path; it only checks the stack depth and returns
        /// this.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public SyncFrameCounter_P __Create__([Pin(Name = "Node Context", Visibility = (PinVisibility)2)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// Nothing needs setting here because both branch states are created lazily in Update.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public SyncFrameCounter_P __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// Disposes the clamp branch state first and then the loop branch state, both through the
        /// helper for managed fields.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__if_PwdeMmrR3QfNjuoRI3Kn8q);
                CompilationHelper.ShieldedDisposeForManagedFields(__if_GaZ5jKNCISOPwB3J2IzOCm);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's app host current if none is, runs Dispose, and disposes the
            // returned frame when the block ends.
            using (AppHost.Frame __local__ = this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        //local state fields
        [Element(IsManaged = true, IsAutoGenerated = true)]
        public object __if_GaZ5jKNCISOPwB3J2IzOCm;
        /// <summary>
        /// Being static, one value serves every instance as the clamp counter's lower bound.
        /// </summary>
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "KrQib7ltbbQQJ2vjjzUe0H", IsAutoGenerated = true)]
        public static int __slot_KrQib7ltbbQQJ2vjjzUe0H;
        /// <summary>
        /// Holds the clamp branch state, or null; Update restores it and writes it back. The field
        /// above holds the loop branch state.
        /// </summary>
        [Element(IsManaged = true, IsAutoGenerated = true)]
        public object __if_PwdeMmrR3QfNjuoRI3Kn8q;
        
        #region internal types
        
        /// <summary>
        /// Loop branch state holding the wrap counter and the two flags last returned by its
        /// GetValue.
        /// </summary>
        [Serializable]
        sealed class __PIpdZhIWQ8XP1dTBsjkEux : IDisposable
        {
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "RK5Ex8586EOLd5vEIGpoRy", IsManaged = true, IsAutoGenerated = true)]
            public CounterWrap_P __p_RK2Vt3652YKOa8xYHSdoMw;
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "ILbJUhcDxORLxgRemcHTKE", IsAutoGenerated = true)]
            public bool __slot_ILbJUhcDxORLxgRemcHTKE;
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "AUYe2KmOxR4OpHvIe7FtMK", IsAutoGenerated = true)]
            public bool __slot_AUYe2KmOxR4OpHvIe7FtMK;
            
            public __PIpdZhIWQ8XP1dTBsjkEux()
            {
            }
            
            /// <summary>
            /// Used when an immutable update changes something. It copies references, so the
            /// counter instance is shared with the source until it is replaced.
            /// </summary>
            public __PIpdZhIWQ8XP1dTBsjkEux(__PIpdZhIWQ8XP1dTBsjkEux other)
            {
                __p_RK2Vt3652YKOa8xYHSdoMw = other.__p_RK2Vt3652YKOa8xYHSdoMw;
                __slot_ILbJUhcDxORLxgRemcHTKE = other.__slot_ILbJUhcDxORLxgRemcHTKE;
                __slot_AUYe2KmOxR4OpHvIe7FtMK = other.__slot_AUYe2KmOxR4OpHvIe7FtMK;
            }
            
            /// <summary>
            /// Disposing this state disposes the wrap counter it holds.
            /// </summary>
            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_RK2Vt3652YKOa8xYHSdoMw);
            }
        }
        
        /// <summary>
        /// Clamp branch state, with the same layout, copy rule and disposal as the loop state.
        /// </summary>
        [Serializable]
        sealed class __LUoPRaljUFPNFYJFQIPMSY : IDisposable
        {
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "V2WrCeJDKNiGciG5akxnVQ", IsManaged = true, IsAutoGenerated = true)]
            public CounterClamp_P __p_V2PwXeKRDLdYmnT5hgjkSG;
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "L3ExS3JnsyBP5ZCjuvfugf", IsAutoGenerated = true)]
            public bool __slot_L3ExS3JnsyBP5ZCjuvfugf;
            [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "TgAJAnTDXqGMvlhvkZgbAJ", IsAutoGenerated = true)]
            public bool __slot_TgAJAnTDXqGMvlhvkZgbAJ;
            
            public __LUoPRaljUFPNFYJFQIPMSY()
            {
            }
            
            public __LUoPRaljUFPNFYJFQIPMSY(__LUoPRaljUFPNFYJFQIPMSY other)
            {
                __p_V2PwXeKRDLdYmnT5hgjkSG = other.__p_V2PwXeKRDLdYmnT5hgjkSG;
                __slot_L3ExS3JnsyBP5ZCjuvfugf = other.__slot_L3ExS3JnsyBP5ZCjuvfugf;
                __slot_TgAJAnTDXqGMvlhvkZgbAJ = other.__slot_TgAJAnTDXqGMvlhvkZgbAJ;
            }
            
            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_V2PwXeKRDLdYmnT5hgjkSG);
            }
        }
        
        #endregion
        public SyncFrameCounter_P() : base() { }

        /// <summary>
        /// Used by Create and CreateDefault with a context and a fresh identity.
        /// </summary>
        public SyncFrameCounter_P(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Shallow copy of both branch-state references, used by the copy-on-change paths.
        /// </summary>
        public SyncFrameCounter_P(SyncFrameCounter_P other) : base(other)
        {
            __if_GaZ5jKNCISOPwB3J2IzOCm = other.__if_GaZ5jKNCISOPwB3J2IzOCm;
            __if_PwdeMmrR3QfNjuoRI3Kn8q = other.__if_PwdeMmrR3QfNjuoRI3Kn8q;
        }
        
        /// <summary>
        /// Rebuilds from a key/value map in which a missing key keeps the current field value.
        /// __WITH__ then decides whether to copy or mutate.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__if_GaZ5jKNCISOPwB3J2IzOCm", ref __if_GaZ5jKNCISOPwB3J2IzOCm), CompilationHelper.GetValueOrExisting(values, "__if_PwdeMmrR3QfNjuoRI3Kn8q", ref __if_PwdeMmrR3QfNjuoRI3Kn8q));
        }
        
        /// <summary>
        /// Follows the same rule as the end of Update: an immutable context returns this when both
        /// values are equal and a modified copy otherwise, while a mutable context assigns in
        /// place.
        /// </summary>
        internal SyncFrameCounter_P __WITH__(object __if_GaZ5jKNCISOPwB3J2IzOCm, object __if_PwdeMmrR3QfNjuoRI3Kn8q)
        {
            var __new_comp__ = this;
            if (base.__GetContext__().IsImmutable)
                {
                    SyncFrameCounter_P __new_;
                    if (Object.Equals(__if_GaZ5jKNCISOPwB3J2IzOCm, this.__if_GaZ5jKNCISOPwB3J2IzOCm) && Object.Equals(__if_PwdeMmrR3QfNjuoRI3Kn8q, this.__if_PwdeMmrR3QfNjuoRI3Kn8q))
                        __new_ = __new_comp__;
                    else
                    {
                        __new_ = new SyncFrameCounter_P(this);
                        __new_.__if_GaZ5jKNCISOPwB3J2IzOCm = __if_GaZ5jKNCISOPwB3J2IzOCm;
                        __new_.__if_PwdeMmrR3QfNjuoRI3Kn8q = __if_PwdeMmrR3QfNjuoRI3Kn8q;
                    }
                    __new_comp__ = __new_;
                }
            else
                {
                    this.__if_GaZ5jKNCISOPwB3J2IzOCm = __if_GaZ5jKNCISOPwB3J2IzOCm;
                    this.__if_PwdeMmrR3QfNjuoRI3Kn8q = __if_PwdeMmrR3QfNjuoRI3Kn8q;
                }
            return __new_comp__;
        }
        
        /// <summary>
        /// Exposes the two branch-state fields by name, and any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__if_GaZ5jKNCISOPwB3J2IzOCm": return __if_GaZ5jKNCISOPwB3J2IzOCm;
                case "__if_PwdeMmrR3QfNjuoRI3Kn8q": return __if_PwdeMmrR3QfNjuoRI3Kn8q;
                default: return null;
            }
        }
    }
}
