/*
 * Replaces every match of a regular expression pattern in an input string with a replacement
 * string, as a stateful node whose Update is called once per evaluation. Update works in two
 * cached steps. The first keeps a Regex built from Pattern and Options and builds a new one only
 * when its cache reports that key changed. The second keeps the resulting string keyed by the
 * Regex, Input and Replacement, and runs Replace only when that key changes. Both cache managers
 * sit in the two fields: Create and CreateDefault clear them, the copy constructor and __WITH__
 * pass them on, and Dispose releases them. Under an immutable context, changed caches go into a
 * new instance instead of this one.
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
    /// Replaces all strings matching a specified regular expression with a specified replacement string.
    /// </summary>
    [System.Serializable]
    [global::VL.Core.CompilerServices.NameAttribute("Replace")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "F5TNjYYzC8mSKX8P1fCxVi")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class Replace_P : global::VL.Core.PatchedObject<Replace_P>, System.IDisposable
    {
        /// <summary>
        /// Creates an instance of the node with the provided inputs.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "UeuvfLYqBh6Pg3FCylurk8")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Replace_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Optional)]global::VL.Core.NodeContext Node_Context)
        {
            // The definition ids are attached to the supplied context before construction, so the
            // node is bound to its definition.
            Node_Context = Node_Context.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "F5TNjYYzC8mSKX8P1fCxVi");
            // A fresh identity is assigned here. __Create__ then empties both caches and returns
            // this same object.
            var node = new Replace_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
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
        public static Replace_P CreateDefault()
        {
            // If a default construction on this thread is already in progress, the call is
            // re-entrant. The half-built instance is passed to ReportRecursive rather than
            // building another one.
            if(__instanceBeingConstructed__ is not null) return global::VL.AppServices.CompilationHelper.ReportRecursive<Replace_P>(__instanceBeingConstructed__);
            // The guard field is set around __CreateDefault__. The finally block resets it even
            // when an exception escapes, so later calls on this thread are not mistaken for
            // recursion.
            try { return (__instanceBeingConstructed__ = new Replace_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "F5TNjYYzC8mSKX8P1fCxVi"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__(); }
            finally { __instanceBeingConstructed__ = null; }
        }

        /// <summary>
        /// Replaces all strings matching a specified regular expression with a specified replacement string.
        /// </summary>
        /// <param name="Input">The string to search for a match.</param>
        /// <param name="Pattern">The regular expression pattern to match.</param>
        /// <param name="Replacement">The replacement string.</param>
        /// <param name="Options">A bitwise combination of the enumeration values that provide options for matching.</param>
        /// <param name="Output">A new string that is modified from the input string, where all matches of the regular expression pattern are replaced by the replacement string.</param>
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "Q25pxUIOU8iLp9nw43gCrg")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Replace_P Update([global::VL.Core.Import.PinAttribute(Name  = "Input")]string Input_In, [global::VL.Core.Import.PinAttribute(Name  = "Pattern")]string Pattern_In, [global::VL.Core.Import.PinAttribute(Name  = "Replacement")]string Replacement_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Compiled", false)][global::VL.Core.Import.PinAttribute(Name  = "Options")]global::System.Text.RegularExpressions.RegexOptions Options_In, [global::VL.Core.Import.PinAttribute(Name  = "Output")]out string Output_Out)
        {
            // The context is captured once so that both cache steps agree on IsImmutable.
            var __ctx = __GetContext__();
            var __input0 = Input_In;
            var __input1 = Pattern_In;
            var __input2 = Options_In;
            var __disposeOld = false;
            
            // A missing manager, as on the first call after a reset, is created with a null Regex
            // as its starting output. The second step reads that null as unassigned.
            var __cache0 = __cache_U14jUiVqjzoLhR3Cnu355R ?? new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>>(global::System.ValueTuple.Create<global::System.Text.RegularExpressions.Regex>(null!));
            // Pattern and options form the key. Any change to either, such as adding IgnoreCase,
            // causes a new Regex to be built.
            var __key0 = new global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>(__input1, __input2);
            var __output0 = __cache0.Outputs;
            // Building a Regex parses the pattern and, with the default Compiled option, compiles
            // it. Doing that only on a key change keeps repeated calls with the same pattern
            // cheap.
            if(__cache0.InputsChanged(__key0))
            {
                if(__disposeOld) __cache0.DisposeOutputs();
                // A null pattern makes the Regex constructor throw ArgumentNullException, and an
                // unparsable one throws ArgumentException. Either exception leaves Update before
                // the fields are touched, so earlier caches remain.
                __output0 = global::System.ValueTuple.Create<global::System.Text.RegularExpressions.Regex>(new global::System.Text.RegularExpressions.Regex(__input1, __input2));
                __cache0 = __cache0.Update(__key0, __ctx.IsImmutable, __disposeOld, null, __output0);
            }
            else __cache0.Update(__key0, __ctx.IsImmutable, __disposeOld);
            
            // This is the Regex built just now, or the one kept from an earlier call with the same
            // pattern and options.
            var __temp0 = __output0.Item1;
            var __input6 = Replacement_In;
            // The cached output starts as an empty string on first use.
            var __cache1 = __cache_RsRnu9h2g59LEH3VgogPcX ?? new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string, string>, global::System.ValueTuple<string>>(global::System.ValueTuple.Create<string>(""));
            // Input and Replacement are both in the key alongside the Regex. Changing only the
            // replacement text still triggers a new Replace.
            var __key1 = new global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string, string>(__temp0, __input0, __input6);
            var __output1 = __cache1.Outputs;
            if(__cache1.InputsChanged(__key1))
            {
                if(__disposeOld) __cache1.DisposeOutputs();
                // When the Regex is not assigned, for example the null starting value, the output
                // is "" and Replace is never called.
                global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(__temp0, out bool __assigned, out _);
                // Replace substitutes every match, and the replacement may use substitutions such
                // as $1 for a captured group. For example, pattern "\d", input "a1b2" and
                // replacement "#" give "a#b#".
                __output1 = global::System.ValueTuple.Create<string>(__assigned ? __temp0.Replace(__input0, __input6) : "");
                __cache1 = __cache1.Update(__key1, __ctx.IsImmutable, __disposeOld, null, __output1);
            }
            else __cache1.Update(__key1, __ctx.IsImmutable, __disposeOld);
            
            var __temp1 = __output1.Item1;
            Output_Out = __temp1;
            
            // Immutable context: this is returned if both cache objects are unchanged. Otherwise a
            // copy of this node receives the new caches, leaving the original as it was.
            if(__GetContext__().IsImmutable) return (object.Equals(__cache0, __cache_U14jUiVqjzoLhR3Cnu355R) && object.Equals(__cache1, __cache_RsRnu9h2g59LEH3VgogPcX)) ? this : new Replace_P(this) { __cache_U14jUiVqjzoLhR3Cnu355R = __cache0, __cache_RsRnu9h2g59LEH3VgogPcX = __cache1};
            else
            {
                // Mutable context: the caches are written back into this instance, which is then
                // returned.
                __cache_U14jUiVqjzoLhR3Cnu355R = __cache0;
                __cache_RsRnu9h2g59LEH3VgogPcX = __cache1;
                return this;
            }
        }

        /// <summary>
        /// Creates an instance of the node with the provided inputs.
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Replace_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Optional)]global::VL.Core.NodeContext Node_Context)
        {
            // When the remaining stack is too small, this throws
            // InsufficientExecutionStackException, ending deep nested creation before an overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
#pragma warning restore 109
            var __instance__ = this;
            // With both fields reset to null, the next Update starts with new cache managers.
            __cache_U14jUiVqjzoLhR3Cnu355R = default;
            __cache_RsRnu9h2g59LEH3VgogPcX = default;

            return __instance__;
        }

        /// <summary>
        /// Resets this instance to default values
        /// </summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Replace_P __CreateDefault__()
        {
            // This performs the same reset as __Create__, without a context argument, because
            // CreateDefault supplied the context to the constructor.
            var __instance__ = this;
            __cache_U14jUiVqjzoLhR3Cnu355R = default;
            __cache_RsRnu9h2g59LEH3VgogPcX = default;

            return __instance__;
        }
        /// <summary>
        /// Inside the finally block, the output cache is released before the Regex cache, reversing
        /// the order in which Update uses them.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_RsRnu9h2g59LEH3VgogPcX);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_U14jUiVqjzoLhR3Cnu355R);
            }
        }
        /// <summary>
        /// This runs when the node is disposed through the IDisposable interface. It makes the app
        /// host current when none is, and calls the public Dispose within that frame.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// The parameterless constructor leaves both caches null.
        /// </summary>
        public Replace_P() {}
        
        public Replace_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// The new instance points at the same cache manager objects as the source. Later Update or
        /// __WITH__ calls swap only the copy's fields.
        /// </summary>
        public Replace_P(Replace_P other) : base(other) 
        {
            __cache_U14jUiVqjzoLhR3Cnu355R = other.__cache_U14jUiVqjzoLhR3Cnu355R;
            __cache_RsRnu9h2g59LEH3VgogPcX = other.__cache_RsRnu9h2g59LEH3VgogPcX;
        }
        
        /// <summary>
        /// This is the Regex cache, keyed by pattern and options.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "U14jUiVqjzoLhR3Cnu355R", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>> __cache_U14jUiVqjzoLhR3Cnu355R;
        /// <summary>
        /// This is the output cache, keyed by the Regex, the input string and the replacement
        /// string.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf", PersistentId = "RsRnu9h2g59LEH3VgogPcX", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string, string>, global::System.ValueTuple<string>> __cache_RsRnu9h2g59LEH3VgogPcX;

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each cache, the value stored under its field name is used when present, and the
            // existing field otherwise.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>>>(values, "__cache_U14jUiVqjzoLhR3Cnu355R", ref __cache_U14jUiVqjzoLhR3Cnu355R), global::VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string, string>, global::System.ValueTuple<string>>>(values, "__cache_RsRnu9h2g59LEH3VgogPcX", ref __cache_RsRnu9h2g59LEH3VgogPcX));
        }

        internal Replace_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<string, global::System.Text.RegularExpressions.RegexOptions>, global::System.ValueTuple<global::System.Text.RegularExpressions.Regex>> __cache_U14jUiVqjzoLhR3Cnu355R, VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::System.Text.RegularExpressions.Regex, string, string>, global::System.ValueTuple<string>> __cache_RsRnu9h2g59LEH3VgogPcX)
        {
            var __instance__ = this;
            // This follows the rule used at the end of Update: under an immutable context, equal
            // values return this, and differing values yield a modified copy.
            if (__GetContext__().IsImmutable)
            {
                __instance__ = (object.Equals(__cache_U14jUiVqjzoLhR3Cnu355R, this.__cache_U14jUiVqjzoLhR3Cnu355R) && object.Equals(__cache_RsRnu9h2g59LEH3VgogPcX, this.__cache_RsRnu9h2g59LEH3VgogPcX)) ? this : new Replace_P(this)
                {
                    __cache_U14jUiVqjzoLhR3Cnu355R = __cache_U14jUiVqjzoLhR3Cnu355R, 
                    __cache_RsRnu9h2g59LEH3VgogPcX = __cache_RsRnu9h2g59LEH3VgogPcX, 
                };
            }
            else
            {
                // Under a mutable context, the fields of this instance are overwritten in place.
                this.__cache_U14jUiVqjzoLhR3Cnu355R = __cache_U14jUiVqjzoLhR3Cnu355R;
                this.__cache_RsRnu9h2g59LEH3VgogPcX = __cache_RsRnu9h2g59LEH3VgogPcX;
            }
            return __instance__; 
        }

        /// <summary>
        /// Lookup is by exact field name for the two caches.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if(key == "__cache_U14jUiVqjzoLhR3Cnu355R") return this.__cache_U14jUiVqjzoLhR3Cnu355R;
            if(key == "__cache_RsRnu9h2g59LEH3VgogPcX") return this.__cache_RsRnu9h2g59LEH3VgogPcX;
            // Unrecognised keys return null.
            return null;
        }
        
        /// <summary>
        /// Because the guard is per thread, default constructions running on separate threads never
        /// see each other as recursive.
        /// </summary>
        [System.ThreadStatic]
        private static Replace_P? __instanceBeingConstructed__;
    }
}
