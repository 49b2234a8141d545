/*
 * Builds a list of Count floats from a seeded random source and maps each value g to Center + g ×
 * Width × a static factor. Results are cached, so repeated calls with unchanged inputs do no work.
 * There are two nested caches: the outer one, held by GaussianSpread_P, is keyed on all four
 * inputs. The inner one, kept inside the outer cache's state object, is keyed only on Count and
 * Seed. As a result, changing Center or Width rescales the stored random values without drawing
 * new ones. In an immutable context a changed state yields a copy of its owner, which is returned;
 * otherwise fields are overwritten in place.
 */
namespace _GaussianSpread_
{
    #nullable enable
    #pragma warning disable 219, 162
    
    /// <summary>
    /// Each static member implements one of the listed adaptive interfaces for float, or for int in
    /// the second OperatorGreater. It copies its inputs to locals, calls the matching primitive
    /// operation and hands the result back through the out parameter. None of them holds state.
    /// </summary>
    public struct __AdaptiveImplementations__F36tz7SygmmM9HNRVrR7Gg : 
            _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, 
            _CoreLibBasics_.Math.IAdaptiveHalf<float>, 
            _CoreLibBasics_.Math.IAdaptiveOne<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int>, 
            _CoreLibBasics_.Math.IAdaptiveTwoPI<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<float>, 
            _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>
    {
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Input_2_In;
            bool __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Result_Out = __result__;
        }
        
        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Input_2_In;
            bool __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Result_Out = __result__;
        }
        
        public static void Half(out float Half_Out)
        {
            float __result__;
            // Unlike the other members, Half is not forwarded to a Float32 primitive. It calls the
            // generic Half and passes this struct as the type argument that supplies the float
            // operations.
            _CoreLibBasics_.Math.Generic._Operations_.Half<float, __AdaptiveImplementations__F36tz7SygmmM9HNRVrR7Gg>(out __result__);
            Half_Out = __result__;
        }
        
        public static void One(out float One_Out)
        {
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out __result__);
            One_Out = __result__;
        }
        
        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Scalar_In;
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Output_Out = __result__;
        }
        
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Input_2_In;
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Output_Out = __result__;
        }
        
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Input_2_In;
            bool __result__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Result_Out = __result__;
        }
        
        public static void TwoPI(out float Result_Out)
        {
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.TwoPI(out __result__);
            Result_Out = __result__;
        }
        
        public static void OperatorMinus_Negate(float Input_In, out float Output_Out)
        {
            var __Operand_arg1__ = Input_In;
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus_Negate(__Operand_arg1__, out __result__);
            Output_Out = __result__;
        }
        
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var __Input_1_arg1__ = Input_In;
            var __Input_1_arg2__ = Input_2_In;
            float __result__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(__Input_1_arg1__, __Input_1_arg2__, out __result__);
            Output_Out = __result__;
        }
    }
}
namespace _GaussianSpread_.Collections.Spread
{
    #nullable enable
    #pragma warning disable 219, 162
    
    /// <summary>
    /// Holds one outer cache keyed on (Center, Width, Count, Seed), whose output is the last
    /// computed list. The static slot, 0.125 by default, is the factor Width is multiplied by.
    /// Because it is static, it is shared by every instance.
    /// </summary>
    [System.SerializableAttribute()]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "HABwgMam2APEy0K54nFCCL")]
    [VL.Core.CompilerServices.NameAttribute("GaussianSpread")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class GaussianSpread_P : VL.Core.PatchedObject<GaussianSpread_P>, System.IDisposable
    {
        // Slot CxqWHWODdU2NKlV3m8Tqix of node GaussianSpread.
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "CxqWHWODdU2NKlV3m8Tqix", IsAutoGenerated = true)]
        public static float __slot_CxqWHWODdU2NKlV3m8Tqix = 0.125F;
        
        // Cache CAnLEQXIECMP7tAPCcluiJ of node GaussianSpread.
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "CAnLEQXIECMP7tAPCcluiJ", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>> __cache_CAnLEQXIECMP7tAPCcluiJ = default;
        
        // Cache Pfq2gTJuEKFQP7sbH9AYYu of node GaussianSpread.
        [System.SerializableAttribute()]
        private sealed class __C6THeqDMZiUOMAjc4wKMo5 : System.IDisposable
        {
            // Cache Pfq2gTJuEKFQP7sbH9AYYu of node GaussianSpread.
            [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "Pfq2gTJuEKFQP7sbH9AYYu", IsManaged = true, IsAutoGenerated = true)]
            public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>> __cache_Pfq2gTJuEKFQP7sbH9AYYu = default;
            
            // Custom pin SvPvAB4RRoDMPTAr2U8Mmr of node GaussianSpread.
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<float> __cp_SvPvAB4RRoDMPTAr2U8Mmr;
            
            /// <summary>
            /// State saved with each outer cache entry: the inner (Count, Seed) cache, and the last
            /// scaled list, which is handed to the list builder on the next recompute.
            /// </summary>
            public __C6THeqDMZiUOMAjc4wKMo5()
            {
            }
            
            /// <summary>
            /// Copy constructor for the immutable path, so a changed state becomes a new object and
            /// the earlier one keeps its values.
            /// </summary>
            public __C6THeqDMZiUOMAjc4wKMo5(__C6THeqDMZiUOMAjc4wKMo5 other)
            {
                this.__cache_Pfq2gTJuEKFQP7sbH9AYYu = other.__cache_Pfq2gTJuEKFQP7sbH9AYYu;
                this.__cp_SvPvAB4RRoDMPTAr2U8Mmr = other.__cp_SvPvAB4RRoDMPTAr2U8Mmr;
            }
            
            /// <summary>
            /// Only the inner cache goes to the disposal helper; the list field is not disposed
            /// here.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                {
                    VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Pfq2gTJuEKFQP7sbH9AYYu);
                }
            }
        }
        
        // Custom pin AnAxIajPXYlLrlI2Yfxujn of node GaussianSpread.
        [System.SerializableAttribute()]
        private sealed class __FxjUVuoP1kxNV8nI1pDLV9 : System.IDisposable
        {
            // Custom pin AnAxIajPXYlLrlI2Yfxujn of node GaussianSpread.
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<float> __cp_AnAxIajPXYlLrlI2Yfxujn;
            
            /// <summary>
            /// State saved with each inner cache entry: the last list of random values, which is
            /// given to the builder on the next draw.
            /// </summary>
            public __FxjUVuoP1kxNV8nI1pDLV9()
            {
            }
            
            /// <summary>
            /// Copy constructor for the immutable path; it carries over the stored list.
            /// </summary>
            public __FxjUVuoP1kxNV8nI1pDLV9(__FxjUVuoP1kxNV8nI1pDLV9 other)
            {
                this.__cp_AnAxIajPXYlLrlI2Yfxujn = other.__cp_AnAxIajPXYlLrlI2Yfxujn;
            }
            
            /// <summary>
            /// The only field is a list, so there is nothing to dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
            }
        }
        
        /// <summary>
        /// Set only while CreateDefault runs on this thread, so a nested call can be detected and
        /// reported instead of recursing.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static GaussianSpread_P? __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "DA2f2NMrHSONKTDvGaQiFo")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static GaussianSpread_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context is tagged with this definition's ids. __Create__ then clears the cache
            // field, so a new instance has no cache and its first Update always computes.
            Node_Context = Node_Context.WithDefinitionId("F36tz7SygmmM9HNRVrR7Gg", "HABwgMam2APEy0K54nFCCL");
            var __result__ = new GaussianSpread_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return (__result__.__Create__(Node_Context));
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static GaussianSpread_P CreateDefault()
        {
            // Re-entry on the same thread reports the recursion with the instance under
            // construction.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<GaussianSpread_P>(__instanceBeingConstructed__);
            }
            try
            {
                __instanceBeingConstructed__ = new GaussianSpread_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("F36tz7SygmmM9HNRVrR7Gg", "HABwgMam2APEy0K54nFCCL"), VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throwing constructor does not leave later calls
                // reporting recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// The list comes back through Output and the node state as the return value. In an
        /// immutable context that state may be a new instance, so callers must keep it. Example:
        /// Center 10, Width 4, default slot 0.125 and drawn values 1.0 and −0.5 give a factor of 4
        /// × 0.125 = 0.5 and outputs 10.5 and 9.75.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "QLK2On2FyK6LNLdhS1UdF4")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true, Name="State Output")]
        public GaussianSpread_P Update(
            [VL.Core.Import.PinAttribute(Name="Center")]
            float Center_In, 
            [VL.Core.Import.PinAttribute(Name="Width")]
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)]
            float Width_In, 
            [VL.Core.Import.PinAttribute(Name="Seed")]
            int Seed_In, 
            [VL.Core.Import.PinAttribute(Name="Count")]
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)]
            int Count_In, 
            [VL.Core.Import.PinAttribute(Name="Output")]
            out VL.Lib.Collections.Spread<float> Output_Out)
        {
            var __context__ = this.__GetContext__();
            var __Center_arg__ = Center_In;
            var __Width_arg__ = Width_In;
            var __Count_arg__ = Count_In;
            var __Seed_arg__ = Seed_In;
            int __outdatedFlags__ = default;
            bool __enabled__ = default;
            // A null cache field, as left by __Create__ or __CreateDefault__, is replaced by a new
            // cache whose stored output is an empty list.
            var __cache__ = this.__cache_CAnLEQXIECMP7tAPCcluiJ ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>>(System.ValueTuple.Create<VL.Lib.Collections.Spread<float>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>()));
            // The key is ordered Center, Width, Count, Seed, and a change in any of them reruns
            // the body below.
            var __cache__inputKey = new System.ValueTuple<float, float, int, int>(__Center_arg__, __Width_arg__, __Count_arg__, __Seed_arg__);
            var __cache__outputs = __cache__.Outputs;
            // Recomputes only when this key differs from the one the cache stored; otherwise the
            // stored output list is returned unchanged.
            if ((__outdatedFlags__ != 0 ? true : __cache__.InputsChanged(__cache__inputKey)))
            {
                if (__enabled__)
                {
                    __cache__.DisposeOutputs();
                }
                // Restores the state object saved with the outer cache, or starts one with an
                // empty list when none exists yet.
                var __custom__ = VL.AppServices.CompilationHelper.Restore<__C6THeqDMZiUOMAjc4wKMo5>(__cache__.State, __context__) ?? new __C6THeqDMZiUOMAjc4wKMo5() { __cp_SvPvAB4RRoDMPTAr2U8Mmr = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>() };
                // The static slot is read only inside this branch, so a new slot value takes
                // effect only once some input also changes.
                var __cacheGaussianXY__ = __slot_CxqWHWODdU2NKlV3m8Tqix;
                int __outdatedFlags__1 = default;
                bool __enabled__1 = default;
                // The inner cache lives in the outer state object, so it is restored and saved
                // together with that object.
                var __cache__1 = __custom__.__cache_Pfq2gTJuEKFQP7sbH9AYYu ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>>(System.ValueTuple.Create<VL.Lib.Collections.Spread<float>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>()));
                // Keyed only on Count and Seed, so a change to Center or Width alone reuses the
                // stored random values.
                var __cache__inputKey1 = new System.ValueTuple<int, int>(__Count_arg__, __Seed_arg__);
                var __cache__outputs1 = __cache__1.Outputs;
                if ((__outdatedFlags__1 != 0 ? true : __cache__1.InputsChanged(__cache__inputKey1)))
                {
                    if (__enabled__1)
                    {
                        __cache__1.DisposeOutputs();
                    }
                    // Restores the inner state saved with the inner cache, or starts one with an
                    // empty list.
                    var __custom__1 = VL.AppServices.CompilationHelper.Restore<__FxjUVuoP1kxNV8nI1pDLV9>(__cache__1.State, __context__) ?? new __FxjUVuoP1kxNV8nI1pDLV9() { __cp_AnAxIajPXYlLrlI2Yfxujn = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>() };
                    int __CountA_arg1__ = __Count_arg__;
                    // A new Random is built from Seed on each redraw, so its sequence restarts
                    // from the beginning for that seed instead of continuing an earlier one.
                    var __random__ = new System.Random(__Seed_arg__);
                    // The builder receives the list stored from the previous draw.
                    var __builder__ = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(__custom__1.__cp_AnAxIajPXYlLrlI2Yfxujn, 16);
                    VL.Lib.Collections.Spread<float> __result__;
                    try
                    {
                        // A Count of zero or less adds nothing and yields an empty list.
                        for (int __i__ = 0; __i__ < __CountA_arg1__; __i__++)
                        {
                            float __unitGaussianRandom__;
                            // Every draw in this loop gets the same Random instance.
                            _Operations_.UnitGaussianRandom(__random__, out __unitGaussianRandom__);
                            __builder__.Add(__unitGaussianRandom__);
                        }
                    }
                    finally
                    {
                        // Commit sits in finally, so the builder is closed even if a draw throws;
                        // the exception still propagates.
                        __result__ = __builder__.Commit();
                    }
                    var __subValue__ = __result__;
                    // In an immutable context the inner state is copied only when the new list
                    // differs by object.Equals from the stored one. An unchanged list keeps the
                    // same state object.
                    if (__context__.IsImmutable)
                    {
                        if (!object.Equals(__result__, __custom__1.__cp_AnAxIajPXYlLrlI2Yfxujn))
                        {
                            __custom__1 = new __FxjUVuoP1kxNV8nI1pDLV9(__custom__1);
                            __custom__1.__cp_AnAxIajPXYlLrlI2Yfxujn = __result__;
                        }
                    }
                    else
                    {
                        // In a mutable context the inner state object is updated in place.
                        __custom__1.__cp_AnAxIajPXYlLrlI2Yfxujn = __result__;
                    }
                    __cache__outputs1 = System.ValueTuple.Create<VL.Lib.Collections.Spread<float>>(__subValue__);
                    // The cache records the new key, the state object and the outputs, and its
                    // result replaces the local cache reference.
                    __cache__1 = __cache__1.Update(__cache__inputKey1, __context__.IsImmutable, __enabled__1, __custom__1, __cache__outputs1);
                }
                else
                {
                    // With unchanged inputs the key is still passed on, but the return value is
                    // discarded, so this path keeps the existing cache reference.
                    __cache__1.Update(__cache__inputKey1, __context__.IsImmutable, __enabled__1);
                }
                // Either the freshly drawn list or the one stored earlier, depending on the branch
                // taken.
                var __CacheGaussian_out__ = __cache__outputs1.Item1;
                float outputMultiplied_7pzZUuSzgsuGk4VJhfub_arg1__;
                // Width times the slot is computed once, before the loop, and reused for every
                // element.
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(__Width_arg__, __cacheGaussianXY__, out outputMultiplied_7pzZUuSzgsuGk4VJhfub_arg1__);
                // Like the inner draw, this builder is given the scaled list stored from the
                // previous recompute.
                var __builder__1 = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(__custom__.__cp_SvPvAB4RRoDMPTAr2U8Mmr, 16);
                VL.Lib.Collections.Spread<float> __result__1;
                try
                {
                    int index_cIECxZL3t10QSTuVpIAkka_arg0__ = default;
                    // The loop walks the random list's span, so the output always has exactly as
                    // many elements as that list.
                    var __subSpan__ = VL.Core.CompilerServices.CollectionExtensions.AsSpan<float>(__CacheGaussian_out__);
                    for (int __slice1_index__ = 0; __slice1_index__ < __subSpan__.Length; __slice1_index__++)
                    {
                        var __CacheGaussian_out___arg1__ = __subSpan__[__slice1_index__];
                        float outputMultiplied_uWKZQ3cHtgaPggoNn3HlWK_arg1__;
                        // Each random value is multiplied by the precomputed Width × slot factor.
                        _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(__CacheGaussian_out___arg1__, outputMultiplied_7pzZUuSzgsuGk4VJhfub_arg1__, out outputMultiplied_uWKZQ3cHtgaPggoNn3HlWK_arg1__);
                        float outputAdded__arg1__;
                        // Center is then added, so a random value of zero maps to exactly Center.
                        _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(__Center_arg__, outputMultiplied_uWKZQ3cHtgaPggoNn3HlWK_arg1__, out outputAdded__arg1__);
                        __builder__1.Add(outputAdded__arg1__);
                        index_cIECxZL3t10QSTuVpIAkka_arg0__++;
                    }
                }
                finally
                {
                    // Commit in finally closes the builder even when the loop throws.
                    __result__1 = __builder__1.Commit();
                }
                var __subValue__1 = __result__1;
                if (__context__.IsImmutable)
                {
                    // The outer state is copied when either the inner cache reference or the
                    // scaled list differs from what it holds. Both fields are then set on the
                    // copy.
                    if ((!object.Equals(__cache__1, __custom__.__cache_Pfq2gTJuEKFQP7sbH9AYYu) || !object.Equals(__result__1, __custom__.__cp_SvPvAB4RRoDMPTAr2U8Mmr)))
                    {
                        __custom__ = new __C6THeqDMZiUOMAjc4wKMo5(__custom__);
                        __custom__.__cache_Pfq2gTJuEKFQP7sbH9AYYu = __cache__1;
                        __custom__.__cp_SvPvAB4RRoDMPTAr2U8Mmr = __result__1;
                    }
                }
                else
                {
                    // In a mutable context both fields are overwritten on the existing state
                    // object.
                    __custom__.__cache_Pfq2gTJuEKFQP7sbH9AYYu = __cache__1;
                    __custom__.__cp_SvPvAB4RRoDMPTAr2U8Mmr = __result__1;
                }
                __cache__outputs = System.ValueTuple.Create<VL.Lib.Collections.Spread<float>>(__subValue__1);
                // Stores the full key, the outer state and the new output list, and keeps the
                // cache reference that comes back.
                __cache__ = __cache__.Update(__cache__inputKey, __context__.IsImmutable, __enabled__, __custom__, __cache__outputs);
            }
            else
            {
                // With unchanged inputs the stored output list from the cache is reused and the
                // returned reference is discarded.
                __cache__.Update(__cache__inputKey, __context__.IsImmutable, __enabled__);
            }
            // Output is always the outer cache's current list, whether it was just recomputed or
            // reused.
            var outputDependent__DAOufIXyInDNZjtWl4Bfqn_arg0__ = __cache__outputs.Item1;
            Output_Out = outputDependent__DAOufIXyInDNZjtWl4Bfqn_arg0__;
            var nodeInstance = this;
            // Same copy-or-overwrite rule for the node itself: a new GaussianSpread_P carrying the
            // new cache is made only when the cache reference changed.
            if (__context__.IsImmutable)
            {
                if (!object.Equals(__cache__, __cache_CAnLEQXIECMP7tAPCcluiJ))
                {
                    nodeInstance = new GaussianSpread_P(this);
                    nodeInstance.__cache_CAnLEQXIECMP7tAPCcluiJ = __cache__;
                }
            }
            else
            {
                __cache_CAnLEQXIECMP7tAPCcluiJ = __cache__;
            }
            // Either this or the copy made above; in an immutable context the caller must use this
            // return value.
            return nodeInstance;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public GaussianSpread_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            {
                // Resetting to default makes the next Update build a new cache and compute from
                // scratch.
                __cache_CAnLEQXIECMP7tAPCcluiJ = default;
            }
            return __this__;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public GaussianSpread_P __CreateDefault__()
        {
            var __this__ = this;
            {
                // Same reset as __Create__, so a default instance also computes on its first
                // Update.
                __cache_CAnLEQXIECMP7tAPCcluiJ = default;
            }
            return __this__;
        }
        
        public void Dispose()
        {
            {
                // Passes the outer cache to the helper that disposes managed fields.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_CAnLEQXIECMP7tAPCcluiJ);
            }
        }
        void System.IDisposable.Dispose()
        {
            // Makes this object's app host current if none is, and disposes inside that frame.
            using (VL.Core.AppHost.Frame __frame__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public GaussianSpread_P()
        {
        }
        
        public GaussianSpread_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public GaussianSpread_P(GaussianSpread_P other) : 
                base(other)
        {
            {
                // The cache field is the only state, so a copy starts with the same cache value as
                // its source.
                this.__cache_CAnLEQXIECMP7tAPCcluiJ = other.__cache_CAnLEQXIECMP7tAPCcluiJ;
            }
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Looks up the cache under its field name with GetValueOrExisting, passing the current
            // field by reference, and applies the result through __WITH__.
            return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>>>(values, "__cache_CAnLEQXIECMP7tAPCcluiJ", ref this.__cache_CAnLEQXIECMP7tAPCcluiJ));
        }
        
        internal GaussianSpread_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, int, int>, System.ValueTuple<VL.Lib.Collections.Spread<float>>> @__cache_CAnLEQXIECMP7tAPCcluiJ)
        {
            var __this__ = this;
            // Immutable context: a copy is made only when the given cache differs. Mutable
            // context: the field is set in place and this is returned.
            if (this.__GetContext__().IsImmutable)
            {
                if (!object.Equals(@__cache_CAnLEQXIECMP7tAPCcluiJ, this.__cache_CAnLEQXIECMP7tAPCcluiJ))
                {
                    __this__ = new GaussianSpread_P(this);
                    __this__.__cache_CAnLEQXIECMP7tAPCcluiJ = @__cache_CAnLEQXIECMP7tAPCcluiJ;
                }
            }
            else
            {
                this.__cache_CAnLEQXIECMP7tAPCcluiJ = @__cache_CAnLEQXIECMP7tAPCcluiJ;
            }
            return __this__;
        }
        
        protected override object? __ReadProperty__(string key)
        {
            switch (key)
            {
                // The cache field is the only key readable by name; any other key yields null.
                case "__cache_CAnLEQXIECMP7tAPCcluiJ":
                    
                    return this.__cache_CAnLEQXIECMP7tAPCcluiJ;
                    
                default:
                    return null;
            }
        }
    }
}
