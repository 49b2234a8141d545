/*
 * Provides a state object that holds no data of its own and does no work when updated. Create
 * stamps the given node context with fixed definition ids, then runs __Create__. CreateDefault
 * builds from the current root context and uses a per-thread marker to catch re-entry. Update,
 * __With__ and __WITH__ hand back the same instance. Property reads yield default, and Dispose
 * does nothing.
 */
using VL.Core.Import;
using VL.Core;
using VL.Model;
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;
using System.Runtime.CompilerServices;
namespace _VL_Regex_.Text.RegularExpressions
{
    [System.Serializable]
    [VL.Core.Import.CategoryAttribute("Text.RegularExpressions")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="BrdqoPCUQm5MjX4cJz5Rvf", PersistentId="P7OklYVp53THrx23GT4ALN")]
    [VL.Core.CompilerServices.NameAttribute("VL.RegexApplication")]
    public sealed class VL_RegexApplication_P : VL.Core.PatchedObject<VL_RegexApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault is building an instance on this thread. ThreadStatic keeps
        /// each thread's marker separate, so a construction on one thread is never taken for
        /// recursion on another.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static VL_RegexApplication_P __instanceBeingConstructed__;
        // Create: (treat as state)
        [return: Pin(IsState = true)]
        [CreateNewAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="BrdqoPCUQm5MjX4cJz5Rvf", PersistentId="KjGEP3ZMAyXMASHMx8k8q6")]
        public static VL_RegexApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the incoming context with the same two ids the class attribute carries, tying
            // the instance's context to this definition.
            Node_Context = Node_Context.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "P7OklYVp53THrx23GT4ALN");

            return new VL_RegexApplication_P(Node_Context, PatchedObject.NewIdentity()).__Create__(Node_Context);
        }

        // CreateDefault: (treat as state)
        [return: Pin(IsState = true)]
        [CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        public static VL_RegexApplication_P CreateDefault()
        {
            // A non-null marker means CreateDefault was reached again while an instance was still
            // being built on this thread; that instance goes to ReportRecursive instead of a new
            // construction starting.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new VL_RegexApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("BrdqoPCUQm5MjX4cJz5Rvf", "P7OklYVp53THrx23GT4ALN"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throw during construction does not leave the marker
                // set, which would send every later CreateDefault on this thread to
                // ReportRecursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [return: Pin(IsState = true)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="BrdqoPCUQm5MjX4cJz5Rvf", PersistentId="L8ifhdG8vYXPvM3px50kj2")]
        public VL_RegexApplication_P Update()
        {
            return this;
        }
        [return: Pin(IsState = true)]
        [SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        public VL_RegexApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with a catchable exception rather than a stack
            // overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [return: Pin(IsState = true)]
        [SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        public VL_RegexApplication_P __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // Makes this object's app host current only when none is, so Dispose runs with a host
            // available when reached through the interface.
            using (this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        // Create a default instance
        public VL_RegexApplication_P() : base() { }
        // Create a new instance
        public VL_RegexApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }
        public VL_RegexApplication_P(VL_RegexApplication_P other) : base((VL.Core.PatchedObject)other) { }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored; with no properties to change, the same instance
            // comes back.
            return __WITH__();
        }
        internal VL_RegexApplication_P __WITH__()
        {
            return this;
        }
        protected override object __ReadProperty__(string key)
        {
            // There are no readable properties, so every key yields null.
            return default;
        }
    }
}
