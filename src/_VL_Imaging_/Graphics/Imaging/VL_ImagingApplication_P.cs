#pragma warning disable 1591

#region Usings
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
#endregion usings

namespace _VL_Imaging_.Graphics.Imaging
{
    [Serializable]
    [Element(DocumentId = "AZFkohqeJbMMvWBi7VBs4X", PersistentId = "ACkVehzBiSiZfJFDhk70ry")]
    [Name("VL.ImagingApplication")]
    [Category("Graphics.Imaging")]
    [Smell(SymbolSmell.Internal)]
    public sealed class VL_ImagingApplication_P : PatchedObject<VL_ImagingApplication_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault is building an instance on this thread. Being thread-static
        /// lets concurrent threads each build one without tripping the recursion check.
        /// </summary>
        [ThreadStatic]
        private static VL_ImagingApplication_P __instanceBeingConstructed__;
        
        [CreateNew]
        [Element(DocumentId = "AZFkohqeJbMMvWBi7VBs4X", PersistentId = "FOY89m3N4s7PEb2LyOm3Xu")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static VL_ImagingApplication_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
            // Stamps the caller's context with this definition's document and persistent ids
            // before the instance is built with a fresh identity.
            Node_Context = Node_Context.WithDefinitionId("AZFkohqeJbMMvWBi7VBs4X", "ACkVehzBiSiZfJFDhk70ry");
            var __result__ = new VL_ImagingApplication_P(Node_Context, NewIdentity());
            // __Create__ only checks stack depth and returns the same object, so Create hands back
            // the instance it just made.
            return __result__.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static VL_ImagingApplication_P CreateDefault()
        {
            // A second CreateDefault on the same thread while one is still running is treated as
            // recursive construction and reported through CompilationHelper rather than building
            // another instance.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // The assignment stores the new instance in the guard field first, then
                // __CreateDefault__ runs and returns that same instance.
                return (__instanceBeingConstructed__ = new VL_ImagingApplication_P(NodeContext.CurrentRoot.WithDefinitionId("AZFkohqeJbMMvWBi7VBs4X", "ACkVehzBiSiZfJFDhk70ry"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Runs on success and on exception, so a failed construction does not leave the
                // guard set and block later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Element(DocumentId = "AZFkohqeJbMMvWBi7VBs4X", PersistentId = "GRJMNiCiQEBLuWiubUrN5Y")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_ImagingApplication_P Update()
        {
            // There is no state to advance, so the same instance is returned every frame.
            return this;
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_ImagingApplication_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deep nested creation fails in a catchable way rather than overflowing.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_ImagingApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }

        /// <summary>
        /// Callers through the interface get the public Dispose run with the app host made current
        /// only if no host is current already; the using restores the previous state afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        public VL_ImagingApplication_P() { }
        public VL_ImagingApplication_P(NodeContext context, uint identity)
           : base(context, identity) {}
        public VL_ImagingApplication_P(VL_ImagingApplication_P other) : base((PatchedObject)other) { }

        /// <summary>
        /// The supplied values are ignored because the type has no properties, so a "with" copy is
        /// this same instance.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_ImagingApplication_P __WITH__()
        {
            var __result__ = this;
            return __result__;
        }
        /// <summary>
        /// Returns null for any key, since there are no properties to read.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
