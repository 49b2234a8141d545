/*
 * Provides a stateless placeholder object: its Update takes no inputs and returns the instance
 * unchanged, and it has no fields or readable properties. Create tags a given node context with
 * this definition's ids before constructing, and CreateDefault builds from the current root
 * context behind a per-thread recursion guard that is cleared even if construction throws.
 * Disposal does nothing beyond making the app host current when called through IDisposable.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Utils;
using System;
using System.Collections.Generic;
using VL.AppServices.CompilerServices;
using _CoreLibBasics_;
#pragma warning disable 0105
using Stride.Core.Mathematics;
using VL.Lib.Basics.Imaging;
using _VL_Typewriter_.Text;
#pragma warning restore 0105

#pragma warning disable 109

namespace _VL_Typewriter_.Text
{
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("VL.TypewriterApplication")]
    [VL.Core.Import.CategoryAttribute("Text")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    [ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="C5GVh03wGbGZIazt72JB4D")]
    public sealed class VL_TypewriterApplication_P : PatchedObject<VL_TypewriterApplication_P>, IDisposable
    {
        /// <summary>
        /// Holds the instance under construction only during CreateDefault on this thread, letting
        /// a re-entrant call detect recursion.
        /// </summary>
        [ThreadStatic] private static VL_TypewriterApplication_P __instanceBeingConstructed__;

		[CreateNewAttribute]
		[ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="PYXIK7MEKSDPOhhVWcbeeB")]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public static VL_TypewriterApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// Tagging happens before construction so the instance receives the context with this
			// definition's ids.
			Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "C5GVh03wGbGZIazt72JB4D");
			var __this__ = new VL_TypewriterApplication_P(Node_Context, NewIdentity());
			
			return __this__.__Create__(Node_Context);
		}
		
		[CreateDefaultAttribute]
		[ElementAttribute]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public static VL_TypewriterApplication_P CreateDefault()
		{
		    // A non-null guard means CreateDefault re-entered itself on this thread, so the partly
		    // built instance goes to ReportRecursive.
		    if (__instanceBeingConstructed__ != null)
		        return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
		    try
		    {
		        return (__instanceBeingConstructed__ = new VL_TypewriterApplication_P(NodeContext.CurrentRoot.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "C5GVh03wGbGZIazt72JB4D"), NewIdentity())).__CreateDefault__();
		    }
		    finally
		    {
		        // Reset in finally so a failed construction does not leave later calls on this
		        // thread reporting recursion.
		        __instanceBeingConstructed__ = null;
		    }    
		}
		
		[ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="PBPm9YykR47M1sjWBvVYdl")]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public VL_TypewriterApplication_P Update()
		{
			// There is no state to update, so every call returns this unchanged.
			return this;
		}
		
		#region Node Interface Implementation
		[VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public VL_TypewriterApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
		    // Throws InsufficientExecutionStackException near stack exhaustion, turning deep
		    // nested creation into a catchable exception.
		    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

			return this;
		}
		
		[VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public VL_TypewriterApplication_P __CreateDefault__()
		{
			
			
			return this;
		}
		#endregion
		
        public VL_TypewriterApplication_P()
        {
        }
        

		public void Dispose() { }
		void IDisposable.Dispose()
		{
		    // Ensures an app host is current during Dispose when the caller has none.
		    using (var frame = __GetAppHost__().MakeCurrentIfNone())
		    {
		        Dispose();
		    }
		}
	
        public VL_TypewriterApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        

        public VL_TypewriterApplication_P(VL_TypewriterApplication_P other) : base(other)
        {
            
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // With no properties to set, the values are ignored and the same instance is returned.
            return __WITH__();
        }

        internal VL_TypewriterApplication_P __WITH__()
        {
            var result = this;
            return result;
        }
        

        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                // No property keys exist, so every lookup returns null.
                default: return null;
            }
        }
    }
}
