/*
 * Defines a stateless patched object, registered as the B-Spline application in the Math category,
 * that the host can create, update and dispose. Create stamps the node context with the definition
 * ids, gives the object a fresh identity and finishes through __Create__. CreateDefault does the
 * same from the current root context, guarded against re-entry on the same thread. The object has
 * no fields of its own, so Update, __Create__, __CreateDefault__ and the With path all hand back
 * the same instance.
 */
namespace _VallaTix_.Math
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Vy3UfAUAcsGQe9H4pZ70aN")]
    [VL.Core.CompilerServices.NameAttribute("B-SplineApplication")]
    [VL.Core.Import.CategoryAttribute("Math")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class VallaTixApplication_P : VL.Core.PatchedObject<VallaTixApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on the current thread. Because the
        /// field is thread-static, construction running on another thread does not trip the
        /// re-entry check.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static VallaTixApplication_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "JprZWkMeN9CPuTm8avCjpe")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VallaTixApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context is rebound to this type's definition ids before the constructor sees it,
            // so the instance and __Create__ both receive the same stamped context.
            Node_Context = Node_Context.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Vy3UfAUAcsGQe9H4pZ70aN");
            var instance = new VallaTixApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VallaTixApplication_P CreateDefault()
        {
            // A non-null value means CreateDefault was entered again while this thread was still
            // building an instance. The recursion is then reported against that pending instance
            // instead of constructing a new one.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<VallaTixApplication_P>(__instanceBeingConstructed__);
            }
            try
            {
                __instanceBeingConstructed__ = new VallaTixApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Vy3UfAUAcsGQe9H4pZ70aN"), VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Clearing the guard in finally resets it even when construction throws, so a
                // later call on this thread is not mistaken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "LMZM5WFvBYjPNCiutNGQ5H")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VallaTixApplication_P Update()
        {
            return this;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VallaTixApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted, so
            // runaway nested creation fails with a catchable exception before the stack overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VallaTixApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes the object's app host current only if no host frame is already active, then
            // runs the public Dispose inside that frame.
            using (VL.Core.AppHost.Frame frame = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public VallaTixApplication_P()
        {
        }

        public VallaTixApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VallaTixApplication_P(VallaTixApplication_P other) : base((VL.Core.PatchedObject)other)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The incoming values are ignored; with no properties to change, the With path returns
            // this same instance.
            return __WITH__();
        }

        internal VallaTixApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // No key maps to a property, so every read yields null.
            return null;
        }
    }
}
