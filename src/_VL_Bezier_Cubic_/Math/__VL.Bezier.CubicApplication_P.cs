/*
 * Provides a VL node type that holds no state of its own. Create tags the given node context with
 * this element's definition ids and builds an instance with a new identity. CreateDefault does the
 * same from the current root context and guards against recursive construction on the same thread.
 * Update, __Create__, __CreateDefault__ and __WITH__ each return the same instance unchanged.
 * Dispose does nothing, but when it is called through IDisposable it runs inside the app host's
 * frame.
 */
using System;
 using System.Collections.Generic;
 using VL.Core;
 using VL.Core.CompilerServices;
 using VL.Core.Import;
 using VL.Lib.Basics.Resources;
 using VL.Model;
 namespace _VL_Bezier_Cubic_.Math
{
    /// <summary>
    /// Application node for cubic Bezier curves
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("VL.Bezier.CubicApplication")]
    [VL.Core.Import.CategoryAttribute("Math")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Ve9QvEWam1QMhGjejnDn64", PersistentId="NpvIbpm8S6LI3Uzc09qNlR")]
    public sealed class VL_Bezier_CubicApplication_P : VL.Core.PatchedObject<VL_Bezier_CubicApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Create instance of VL.Bezier.CubicApplication
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Ve9QvEWam1QMhGjejnDn64", PersistentId="Ex0K9kGYv2WQD3u35zRRbb")]
        public static VL_Bezier_CubicApplication_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Both ids match the class's ElementAttribute, which ties the context to this
            // element's definition.
            Node_Context = Node_Context.WithDefinitionId("Ve9QvEWam1QMhGjejnDn64", "NpvIbpm8S6LI3Uzc09qNlR");
            // A new identity is requested for each creation rather than reused from the context.
            var instance = new VL_Bezier_CubicApplication_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Create default instance
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute]
        public static new VL_Bezier_CubicApplication_P CreateDefault()
        {
            // If CreateDefault is entered again on this thread while an instance is still being
            // built, the recursion is reported instead of constructing another instance.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<VL_Bezier_CubicApplication_P>(__instanceBeingConstructed__);
            try
            {
                // This assignment records the instance for the recursion guard and also passes it
                // to __CreateDefault__, which hands back that same object.
                return (__instanceBeingConstructed__ = new VL_Bezier_CubicApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Ve9QvEWam1QMhGjejnDn64", "NpvIbpm8S6LI3Uzc09qNlR"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The guard is cleared in finally so that a throwing constructor does not leave it
                // set, which would make later calls report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Update takes no inputs and returns the instance itself, so the state passes through
        /// unchanged on every call.
        /// </summary>
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Ve9QvEWam1QMhGjejnDn64", PersistentId="NUfgoTxz0BjNPaw6wPOz1K")]
        public VL_Bezier_CubicApplication_P Update() => this;

        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        public VL_Bezier_CubicApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly used up, so
            // deep creation chains fail before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        public VL_Bezier_CubicApplication_P __CreateDefault__() => this;

        /// <summary>
        /// There is nothing to release here, because the class keeps no fields beyond the static
        /// guard.
        /// </summary>
        public new void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only when no host is current,
            // and disposing the frame at the end of the block ends that scope.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Because the field is ThreadStatic, each thread has its own slot, so CreateDefault calls
        /// on different threads do not trip each other's guard.
        /// </summary>
        [ThreadStatic()] private static VL_Bezier_CubicApplication_P __instanceBeingConstructed__;

        public VL_Bezier_CubicApplication_P()
        {
        }

        public VL_Bezier_CubicApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_Bezier_CubicApplication_P(VL_Bezier_CubicApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// The values dictionary is ignored, so __With__ always yields the same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__();
        internal VL_Bezier_CubicApplication_P __WITH__()
        {
            return this;
        }
        
        /// <summary>
        /// There are no readable properties, so every key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
