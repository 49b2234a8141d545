/*
 * Wires a float less-than comparison and a default-creation helper for Attractor_R into adaptive
 * node interfaces, and defines an application patch object that adds no fields besides a
 * thread-static construction guard. Creation goes through Create, which tags the node context with
 * this definition's ids and then runs __Create__, or through CreateDefault, which builds from the
 * current root context. Update, __Create__, __CreateDefault__ and __WITH__ all return the same
 * instance. The explicit IDisposable.Dispose runs the public Dispose inside an app-host frame.
 */
using VL.Core;
using VL.Core.Import;
using VL.AppServices.CompilerServices;
using VL.Core.CompilerServices;
namespace _VL_Attractor_
{
    public struct __AdaptiveImplementations__Tyv8gjorNaCMGFEbB0GPXx : global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<float>
    {
        /// <summary>
        /// Forwards both operands unchanged to the Float32 operation and copies its result out
        /// through the local os.
        /// </summary>
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input_In, Input_2_In, out bool os);
            Result_Out = os;
        }
    }

    public static class __AdaptiveNodeLookup__Tyv8gjorNaCMGFEbB0GPXx
    {
        /// <summary>
        /// AdM supplies the default-value behaviour for T and is passed on as a type argument to
        /// Attractor_R&lt;T&gt;.CreateDefault.
        /// </summary>
        public static void CreateDefault<T, AdM>(out _VL_Attractor_.Math.Attractor_R<T> Output_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            Output_Out = _VL_Attractor_.Math.Attractor_R<T>.CreateDefault<AdM>();
        }
    }
}
namespace _VL_Attractor_.Math
{
    [VL.Core.Import.CategoryAttribute("Math")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
    [System.SerializableAttribute()]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "Cdn0ulXXidfP7iWbaywnX8")]
    [VL.Core.CompilerServices.NameAttribute("VL.AttractorApplication")]
    public sealed class VL_AttractorApplication_P : VL.Core.PatchedObject<VL_AttractorApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Being thread-static, each thread tracks only its own construction in progress, which
        /// CreateDefault uses to detect a re-entrant call on that thread.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static VL_AttractorApplication_P __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "Fd9RQS6tvIeOZGhv9Y5g0d")]
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_AttractorApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Rebinds the incoming context to this definition's document and persistent ids before
            // it reaches the constructor and __Create__.
            Node_Context = Node_Context.WithDefinitionId(documentId: "Tyv8gjorNaCMGFEbB0GPXx", persistentId: "Cdn0ulXXidfP7iWbaywnX8");
            return new VL_AttractorApplication_P(Node_Context, NewIdentity()).__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_AttractorApplication_P CreateDefault()
        {
            // A non-null value means CreateDefault was re-entered while an instance is still being
            // built on this thread, so the recursion is handed to ReportRecursive instead of
            // starting another construction.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The field is assigned before __CreateDefault__ runs, so any nested CreateDefault
                // call made during it finds the pending instance.
                return (__instanceBeingConstructed__ = new VL_AttractorApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId(documentId: "Tyv8gjorNaCMGFEbB0GPXx", persistentId: "Cdn0ulXXidfP7iWbaywnX8"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clearing in finally keeps an exception during construction from making every
                // later call on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "SPm3QSkNEdVMyaWRFcUr0y")]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_AttractorApplication_P Update()
        {
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_AttractorApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, which stops
            // runaway recursive creation before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_AttractorApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only if no host is current
            // already, and the using block ends that scope once Dispose returns.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public VL_AttractorApplication_P() : 
                base()
        {
        }
        
        public VL_AttractorApplication_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public VL_AttractorApplication_P(VL_AttractorApplication_P other) : 
                base(other)
        {
        }
        
        /// <summary>
        /// The supplied values are ignored because there are no properties to copy, so the same
        /// instance comes back.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_AttractorApplication_P __WITH__()
        {
            return this;
        }
        
        /// <summary>
        /// There are no readable properties, so every key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return default;
        }
    }
}
