/*
 * Keeps the state of one custom-region instance in three fields: the body patch, the last inputs
 * and the last outputs. All changes go through __WITH__, which overwrites this object in a mutable
 * context and returns a changed clone in an immutable one. Each step calls Update first and then
 * UpdatePart2, because UpdatePart2 runs the Patch with the Inputs that Update stored. Dispose
 * tears down the body, and CreateDefault guards against being re-entered on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace _CoreLibBasics_.VL
{
    /// <summary>
    /// Runs the body of a custom region: Update creates the body (once, or again on Reset) and takes its inputs,
    /// UpdatePart2 runs it and hands out its outputs.
    /// </summary>
    [Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AjeP2pgL4uoOBBvU45AMIs")]
    [global::VL.Core.CompilerServices.NameAttribute("CustomRegionPatch")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    public sealed class CustomRegionPatch_P : global::VL.Core.PatchedObject<CustomRegionPatch_P>, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is building. A nested CreateDefault on
        /// the same thread finds it set and reports the recursion instead of building another
        /// instance.
        /// </summary>
        [ThreadStatic]
        private static CustomRegionPatch_P __instanceBeingConstructed__;

        /// <summary>
        /// The body created by the region. It is null until the first Update, replaced on Reset and
        /// disposed by Dispose.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fzw51aFkdiBIpdcd4WqiZV", IsManaged = true)]
        public global::VL.Core.PublicAPI.ICustomRegionPatch Patch;
        /// <summary>
        /// The inputs given to the last Update; UpdatePart2 feeds them to the body ahead of any
        /// accumulators.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YDrRw0RouBaTvwe1sxyXjX")]
        public global::VL.Lib.Collections.Spread<object> Inputs;
        /// <summary>
        /// The outputs of the last run; after creation the initial outputs of the body.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VrE73atwQUHPHrIOwWfG6Q")]
        public global::VL.Lib.Collections.Spread<object> Outputs;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OVOq5SWtCFCN5eSZ9pQKEj")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static CustomRegionPatch_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this class's definition ids before the instance takes it.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AjeP2pgL4uoOBBvU45AMIs");
            var instance = new CustomRegionPatch_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ checks stack depth, resets the fields to their empty state and returns
            // the same instance.
            return instance.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static CustomRegionPatch_P CreateDefault()
        {
            // The marker is set only while a CreateDefault on this thread is running, so finding
            // it set means the default is being built recursively.
            if ((object)__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive<CustomRegionPatch_P>(__instanceBeingConstructed__);
            try
            {
                // Unlike Create, the context comes from NodeContext.CurrentRoot. The instance is
                // stored in the marker before __CreateDefault__ runs on it.
                return (__instanceBeingConstructed__ = new CustomRegionPatch_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AjeP2pgL4uoOBBvU45AMIs"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a failed construction does not leave later
                // CreateDefault calls on this thread reporting recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GUi8DpB7wrncxw2fsvfbCl")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public CustomRegionPatch_P Update([global::VL.Core.Import.PinAttribute(Name = "Region")] global::VL.Core.PublicAPI.ICustomRegion Region_In, [global::VL.Core.Import.PinAttribute(Name = "Reset")] bool Reset_In, [global::VL.Core.Import.PinAttribute(Name = "Inputs")] global::VL.Lib.Collections.Spread<object> Inputs_In)
        {
            // Works on locals so the fields change only through __WITH__, which may return a clone
            // instead of this object.
            var patch = Patch;
            var outputs = Outputs;
            // The body is built on the first call and again whenever Reset is true. Otherwise the
            // existing body and its last outputs are kept, and only Inputs_In is stored.
            if (patch == null || Reset_In)
            {
                // The old body is disposed before its replacement is created. On the first call
                // patch is null and nothing is disposed.
                patch?.Dispose();
                // The region builds the body in this object's context from the current inputs and
                // fills outputs at the same time.
                patch = Region_In.CreateRegionPatch(__GetContext__(), Inputs_In, out outputs);
            }
            // The caller must use the returned instance: in an immutable context it is a clone
            // holding the new state.
            return __WITH__(patch, Inputs_In, outputs);
        }

        /// <summary>
        /// Second half of a step. For example, Inputs [a, b] and accumulators [x] give the body [a,
        /// b, x]. With no accumulators, Inputs is passed as it is, without copying.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TinzAFLUMNakilIor2Uwtb")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public CustomRegionPatch_P UpdatePart2([global::VL.Core.Import.PinAttribute(Name = "Accumulators")] IReadOnlyList<object> Accumulators_In, [global::VL.Core.Import.PinAttribute(Name = "Outputs")] out global::VL.Lib.Collections.Spread<object> Outputs_Out)
        {
            // The accumulator values follow the inputs, in the order of the region's border control points.
            IReadOnlyList<object> values = Accumulators_In.Count == 0 ? Inputs : Inputs.Concat(Accumulators_In).ToArray();
            // Patch is read straight from the field, so Update must have run before. The body's
            // results go out through Outputs_Out and are also stored.
            Patch.Update(values, out Outputs_Out);
            // Inputs stay as Update left them; only Outputs takes the new values.
            return __WITH__(Patch, Inputs, Outputs_Out);
        }

        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CustomRegionPatch_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, rather
            // than letting deep nesting overflow it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Creating with a context does nothing beyond resetting to the default state; the
            // context argument is not read here.
            return __CreateDefault__();
        }

        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CustomRegionPatch_P __CreateDefault__()
        {
            // Patch stays null so the first Update builds the body. Empty spreads instead of null
            // let UpdatePart2 concatenate Inputs directly.
            this.Patch = null;
            this.Inputs = global::VL.Lib.Collections.Spread<object>.Empty;
            this.Outputs = global::VL.Lib.Collections.Spread<object>.Empty;
            return this;
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // A null Patch, as before the first Update, is skipped.
                this.Patch?.Dispose();
            }
        }

        void IDisposable.Dispose()
        {
            // Runs the public Dispose inside the scope returned by MakeCurrentIfNone for this
            // object's app host, and that scope is disposed right after.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public CustomRegionPatch_P() { }

        public CustomRegionPatch_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Used by __WITH__ for clones. Fields are copied by reference, so a clone shares the body
        /// patch and spreads of its source.
        /// </summary>
        public CustomRegionPatch_P(CustomRegionPatch_P other) : base(other)
        {
            this.Patch = other.Patch;
            this.Inputs = other.Inputs;
            this.Outputs = other.Outputs;
        }

        /// <summary>
        /// Applies named changes. Each of "Patch", "Inputs" and "Outputs" starts from its current
        /// value before the lookup, so a dictionary holding only "Inputs" sets only that field.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var patch = this.Patch;
            var inputs = this.Inputs;
            var outputs = this.Outputs;
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Patch", ref patch);
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Inputs", ref inputs);
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Outputs", ref outputs);
            return __WITH__(patch, inputs, outputs);
        }

        internal CustomRegionPatch_P __WITH__(global::VL.Core.PublicAPI.ICustomRegionPatch Patch, global::VL.Lib.Collections.Spread<object> Inputs, global::VL.Lib.Collections.Spread<object> Outputs)
        {
            // In an immutable context this object is never changed: an unchanged state returns
            // this, and anything else returns a clone.
            if (__GetContext__().IsImmutable)
            {
                // object.Equals also matches two nulls, so a Patch that is still null does not by
                // itself force a clone.
                if (object.Equals(Patch, this.Patch) && object.Equals(Inputs, this.Inputs) && object.Equals(Outputs, this.Outputs))
                    return this;
                var clone = new CustomRegionPatch_P(this);
                clone.Patch = Patch;
                clone.Inputs = Inputs;
                clone.Outputs = Outputs;
                return clone;
            }
            // In a mutable context the fields are overwritten and the same instance is returned.
            this.Patch = Patch;
            this.Inputs = Inputs;
            this.Outputs = Outputs;
            return this;
        }

        /// <summary>
        /// Reads a field by its name; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch
        {
            "Patch" => Patch,
            "Inputs" => Inputs,
            "Outputs" => Outputs,
            _ => null
        };
    }
}
