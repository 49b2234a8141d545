/*
 * Tests whether an input string contains a match for a regular expression pattern with the given
 * options, as a stateful node whose Update is called once per evaluation. Update works in two
 * cached steps. The first keeps a Regex built from Pattern and Options and builds a new one only
 * when its cache reports that key changed. The second keeps the boolean result keyed by that Regex
 * and Input and calls IsMatch again only when that key changes. Both cache managers live in the
 * two fields: Create and CreateDefault reset them, the copy constructor and __WITH__ carry them
 * over, and Dispose releases them. In an immutable context, Update and __WITH__ return a new
 * instance holding any changed caches instead of writing into this one.
 */
#pragma warning disable 109
#nullable enable
using System.Reactive;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Object;
using _VL_Regex_.Text.RegularExpressions;
namespace _VL_Regex_.Text.RegularExpressions
{
    /// <summary>
    /// Indicates whether the regular expression specified in the Regex constructor finds a match in a specified input string.
    /// </summary>
    [System.Serializable]
    [global::VL.Core.CompilerServices.NameAttribute("IsMatch")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "No0QWaezN7wL93KIjUl1G8")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class IsMatch_P : global::VL.Core.PatchedObject<IsMatch_P>, System.IDisposable
    {
        /// <summary>
        /// Creates an instance of the node with the provided inputs.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "BCwoOVeDuo2PTTjyObqqlD")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static IsMatch_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Optional)]global::VL.Core.NodeContext Node_Context)
        {
            // The definition ids are stamped onto the caller's context before the instance is
            // built, so the node carries that definition with it.
            Node_Context = Node_Context.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "No0QWaezN7wL93KIjUl1G8");
            // Each instance gets a fresh identity; __Create__ then clears both caches and returns
            // the same object.
            var node = new IsMatch_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates an instance of the node with default inputs.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static IsMatch_P CreateDefault()
        {
            // The thread-static guard catches a default construction that re-enters itself on the
            // same thread. The instance still being built is handed to ReportRecursive instead of
            // starting another one.
            if(__instanceBeingConstructed__ is not null) return global::VL.AppServices.CompilationHelper.ReportRecursive<IsMatch_P>(__instanceBeingConstructed__);
            // The guard is set before __CreateDefault__ runs. The finally block clears it even if
            // construction throws, so the next call on this thread is not taken for recursion.
            try { return (__instanceBeingConstructed__ = new IsMatch_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "No0QWaezN7wL93KIjUl1G8"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__(); }
            finally { __instanceBeingConstructed__ = null; }
        }

        /// <summary>
        /// Indicates whether the regular expression specified in the Regex constructor finds a match in a specified input string.
        /// </summary>
        /// <param name="Input">A string.</param>
        /// <param name="Pattern">The regular expression pattern to match.</param>
        /// <param name="Options">A bitwise combination of the enumeration values that provide options for matching.</param>
        /// <param name="Result">true if the regular expression finds a match; otherwise, false.</param>
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "LHbXUw08bUrLYDA1hJKcRA")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public IsMatch_P Update([global::VL.Core.Import.PinAttribute(Name  = "Input")]string Input_In, [global::VL.Core.Import.PinAttribute(Name  = "Pattern")]string Pattern_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Compiled", false)][global::VL.Core.Import.PinAttribute(Name  = "Options")]global::System.Text.RegularExpressions.RegexOptions Options_In, [global::VL.Core.Import.PinAttribute(Name  = "Result")]out bool Result_Out)
        {
            // The context is read once so that both cache updates below use the same IsImmutable
            // value.
            var __ctx = __GetContext__();
            var __input0 = Input_In;
            var __input1 = Pattern_In;
            var __input2 = Options_In;
            var __disposeOld = false;
            
            // When the field is still null (first call after Create or reset), a new manager is
            // made. Its starting output is a null Regex, which the second step treats as
            // unassigned.
            var __cache0 = __cache_O1rkEy1RHn3NlMpcwCbBTq ?? new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>>(global::System.ValueTuple.Create<global::System.Text.RegularExpressions.Regex>(null!));
            // The key is the pattern together with the options. Changing either one, for example
            // RegexOptions.Compiled to IgnoreCase, forces a new Regex.
            var __key0 = new global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>(__input1, __input2);
            var __output0 = __cache0.Outputs;
            // Constructing a Regex parses the pattern, and with the default Compiled option it
            // also compiles it. Rebuilding only on a key change keeps that work out of calls where
            // Pattern and Options are unchanged.
            if(__cache0.InputsChanged(__key0))
            {
                if(__disposeOld) __cache0.DisposeOutputs();
                // Regex throws ArgumentNullException for a null pattern and ArgumentException for
                // one that fails to parse. The exception leaves Update before any field is
                // written, so the instance keeps its previous caches.
                __output0 = global::System.ValueTuple.Create<global::System.Text.RegularExpressions.Regex>(new global::System.Text.RegularExpressions.Regex(__input1, __input2));
                __cache0 = __cache0.Update(__key0, __ctx.IsImmutable, __disposeOld, null, __output0);
            }
            else __cache0.Update(__key0, __ctx.IsImmutable, __disposeOld);
            
            // This is either the Regex just built or the one held from an earlier call with the
            // same pattern and options.
            var __temp0 = __output0.Item1;
            // On first use the cached result starts as false.
            var __cache1 = __cache_TzW1uqoYLntN6leNn86oW7 ?? new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string>, global::System.ValueTuple<bool>>(global::System.ValueTuple.Create<bool>(false));
            // Pairing the Regex with Input ties the cached result to both. A new Regex or a new
            // Input both change this key.
            var __key1 = new global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string>(__temp0, __input0);
            var __output1 = __cache1.Outputs;
            if(__cache1.InputsChanged(__key1))
            {
                if(__disposeOld) __cache1.DisposeOutputs();
                // A Regex that is not assigned, such as the null starting value, yields false
                // instead of calling IsMatch.
                global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(__temp0, out bool __assigned, out _);
                // For example, pattern "a+" with input "caat" gives true. If the next call changes
                // only Input to "xyz", the first step reuses the Regex, and this line runs again
                // and gives false.
                __output1 = global::System.ValueTuple.Create<bool>(__assigned ? __temp0.IsMatch(__input0) : false);
                __cache1 = __cache1.Update(__key1, __ctx.IsImmutable, __disposeOld, null, __output1);
            }
            else __cache1.Update(__key1, __ctx.IsImmutable, __disposeOld);
            
            var __temp1 = __output1.Item1;
            Result_Out = __temp1;
            
            // Immutable context: if neither cache object changed, this is returned unchanged.
            // Otherwise a copy of this node carries the new caches, and the original keeps its old
            // ones.
            if(__GetContext__().IsImmutable) return (object.Equals(__cache0, __cache_O1rkEy1RHn3NlMpcwCbBTq) && object.Equals(__cache1, __cache_TzW1uqoYLntN6leNn86oW7)) ? this : new IsMatch_P(this) { __cache_O1rkEy1RHn3NlMpcwCbBTq = __cache0, __cache_TzW1uqoYLntN6leNn86oW7 = __cache1};
            else
            {
                // Mutable context: the caches are stored in place, and the same instance is
                // returned.
                __cache_O1rkEy1RHn3NlMpcwCbBTq = __cache0;
                __cache_TzW1uqoYLntN6leNn86oW7 = __cache1;
                return this;
            }
        }

        /// <summary>
        /// Creates an instance of the node with the provided inputs.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public IsMatch_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Optional)]global::VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // which stops deeply nested creation before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
#pragma warning restore 109
            var __instance__ = this;
            // Clearing both fields makes the first Update create fresh cache managers.
            __cache_O1rkEy1RHn3NlMpcwCbBTq = default;
            __cache_TzW1uqoYLntN6leNn86oW7 = default;

            return __instance__;
        }

        /// <summary>
        /// Resets this instance to default values
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public IsMatch_P __CreateDefault__()
        {
            // This resets the same state as __Create__ but needs no context, because CreateDefault
            // already passed one to the constructor.
            var __instance__ = this;
            __cache_O1rkEy1RHn3NlMpcwCbBTq = default;
            __cache_TzW1uqoYLntN6leNn86oW7 = default;

            return __instance__;
        }
        /// <summary>
        /// The caches are released in the finally block, result cache first, then the Regex cache:
        /// the reverse of the order Update uses them.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_TzW1uqoYLntN6leNn86oW7);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_O1rkEy1RHn3NlMpcwCbBTq);
            }
        }
        /// <summary>
        /// Callers that hold the node through IDisposable reach this method. It makes the app host
        /// current if none is, then runs the public Dispose inside that frame.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// This is the parameterless constructor. It leaves context and identity to the base class
        /// and both caches null.
        /// </summary>
        public IsMatch_P() {}
        
        public IsMatch_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// The copy shares the same cache manager objects as the original, not copies of them.
        /// Update and __WITH__ then replace only the fields of the copy.
        /// </summary>
        public IsMatch_P(IsMatch_P other) : base(other) 
        {
            __cache_O1rkEy1RHn3NlMpcwCbBTq = other.__cache_O1rkEy1RHn3NlMpcwCbBTq;
            __cache_TzW1uqoYLntN6leNn86oW7 = other.__cache_TzW1uqoYLntN6leNn86oW7;
        }
        
        /// <summary>
        /// This holds the Regex cache, keyed by pattern and options.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "O1rkEy1RHn3NlMpcwCbBTq", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>> __cache_O1rkEy1RHn3NlMpcwCbBTq;
        /// <summary>
        /// This holds the result cache, keyed by the Regex and the input string.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "TzW1uqoYLntN6leNn86oW7", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string>, global::System.ValueTuple<bool>> __cache_TzW1uqoYLntN6leNn86oW7;

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each cache is taken from the dictionary under its field name, or the current field
            // is used when that name is absent.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>>>(values, "__cache_O1rkEy1RHn3NlMpcwCbBTq", ref __cache_O1rkEy1RHn3NlMpcwCbBTq), global::VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string>, global::System.ValueTuple<bool>>>(values, "__cache_TzW1uqoYLntN6leNn86oW7", ref __cache_TzW1uqoYLntN6leNn86oW7));
        }

        internal IsMatch_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>> __cache_O1rkEy1RHn3NlMpcwCbBTq, VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string>, global::System.ValueTuple<bool>> __cache_TzW1uqoYLntN6leNn86oW7)
        {
            var __instance__ = this;
            // Same rule as at the end of Update: an immutable context gets this back when both
            // values equal the current fields, and a modified copy otherwise.
            if (__GetContext__().IsImmutable)
            {
                __instance__ = (object.Equals(__cache_O1rkEy1RHn3NlMpcwCbBTq, this.__cache_O1rkEy1RHn3NlMpcwCbBTq) && object.Equals(__cache_TzW1uqoYLntN6leNn86oW7, this.__cache_TzW1uqoYLntN6leNn86oW7)) ? this : new IsMatch_P(this)
                {
                    __cache_O1rkEy1RHn3NlMpcwCbBTq = __cache_O1rkEy1RHn3NlMpcwCbBTq, 
                    __cache_TzW1uqoYLntN6leNn86oW7 = __cache_TzW1uqoYLntN6leNn86oW7, 
                };
            }
            else
            {
                // A mutable context overwrites the fields of this instance directly.
                this.__cache_O1rkEy1RHn3NlMpcwCbBTq = __cache_O1rkEy1RHn3NlMpcwCbBTq;
                this.__cache_TzW1uqoYLntN6leNn86oW7 = __cache_TzW1uqoYLntN6leNn86oW7;
            }
            return __instance__; 
        }

        /// <summary>
        /// Only the two cache field names are recognised.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if(key == "__cache_O1rkEy1RHn3NlMpcwCbBTq") return this.__cache_O1rkEy1RHn3NlMpcwCbBTq;
            if(key == "__cache_TzW1uqoYLntN6leNn86oW7") return this.__cache_TzW1uqoYLntN6leNn86oW7;
            // Any other key gives null.
            return null;
        }
        
        /// <summary>
        /// ThreadStatic gives each thread its own guard, so default construction on different
        /// threads does not count as recursion.
        /// </summary>
        [System.ThreadStatic]
        private static IsMatch_P? __instanceBeingConstructed__;
    }
}
