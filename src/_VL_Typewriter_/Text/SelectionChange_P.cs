/*
 * Reports, on each Update, which of two cases an incoming selection-change flag falls into, judged
 * by whether the text builder's current selection has already started. Update reads the selection
 * from the given TextBuilder_C, combines its started state with the flag through boolean AND/NOT,
 * and writes two outputs; it keeps no fields, so each call depends only on its arguments. Create
 * tags a node context with this definition's ids and builds the instance, while CreateDefault uses
 * the current root context and guards against recursive construction on the same thread.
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
    [VL.Core.CompilerServices.NameAttribute("SelectionChange")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    [ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="KBiliccGY7rCOlfaQI6SxZ")]
    public sealed class SelectionChange_P : PatchedObject<SelectionChange_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs on this thread, so a nested CreateDefault on the same
        /// thread reports recursion instead of constructing without end.
        /// </summary>
        [ThreadStatic] private static SelectionChange_P __instanceBeingConstructed__;

		[CreateNewAttribute]
		[ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="I56zqtW1K50MfAxl45Kh2h")]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public static SelectionChange_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// The context is tagged with this definition's ids before the constructor runs, so the
			// new instance is built with the tagged context.
			Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "KBiliccGY7rCOlfaQI6SxZ");
			var __this__ = new SelectionChange_P(Node_Context, NewIdentity());
			
			return __this__.__Create__(Node_Context);
		}
		
		[CreateDefaultAttribute]
		[ElementAttribute]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public static SelectionChange_P CreateDefault()
		{
		    // Non-null here means this call came from inside another CreateDefault on the same
		    // thread, so the half-built instance is handed to ReportRecursive rather than building
		    // again.
		    if (__instanceBeingConstructed__ != null)
		        return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
		    try
		    {
		        return (__instanceBeingConstructed__ = new SelectionChange_P(NodeContext.CurrentRoot.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "KBiliccGY7rCOlfaQI6SxZ"), NewIdentity())).__CreateDefault__();
		    }
		    finally
		    {
		        // Cleared in finally so an exception during construction does not leave the guard
		        // set and turn every later CreateDefault on this thread into a recursion report.
		        __instanceBeingConstructed__ = null;
		    }    
		}
		
		[ElementAttribute(DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="Py2wQyErBGsOts1radvc7q")]
		[VL.Core.CompilerServices.ShowCategoryAttribute(true)]
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public SelectionChange_P Update(
			[VL.Core.Import.PinAttribute(Name = "Text")] TextBuilder_C Text_In
			, [SerializedDefaultValueAttribute("True", false), VL.Core.Import.PinAttribute(Name = "Selection Change")] bool Selection_Change_In
			, [VL.Core.Import.PinAttribute(Name = "Selection Start")] out bool Selection_Start_Out
			, [VL.Core.Import.PinAttribute(Name = "Selection Change")] out bool Selection_Change_Out)
		{
			// The selection is read fresh on every call; nothing from earlier calls is kept.
			Text_In.GetSelection( out var selection );
			selection.IsStarted( out var isStarted );
			var selectionChange = Selection_Change_In;
			// changeWhileStarted is true only when the selection has started and the flag is set,
			// e.g. started = true, flag = true gives true; started = false gives false whatever
			// the flag.
			_CoreLibBasics_.Primitive.Boolean._Operations_.AND( isStarted, selectionChange, out var changeWhileStarted );
			var selectionChange2 = Selection_Change_In;
			selection.IsStarted( out var isStarted2 );
			// The started state is read a second time here and negated for the other case.
			_CoreLibBasics_.Primitive.Boolean._Operations_.NOT( isStarted2, out var notStarted );
			// startWhileIdle is true only when the selection has not started and the flag is set;
			// with the flag false both outputs are false.
			_CoreLibBasics_.Primitive.Boolean._Operations_.AND( notStarted, selectionChange2, out var startWhileIdle );
			var on = startWhileIdle;
			var or = changeWhileStarted;
			// Example: flag true, selection not started gives Selection Start = true and Selection
			// Change = false; flag true with the selection started gives the reverse.
			Selection_Start_Out = on;
			Selection_Change_Out = or;
			return this;
		}
		
		#region Node Interface Implementation
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public SelectionChange_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
		    // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
		    // runaway nested creation fails with a catchable exception rather than a stack
		    // overflow.
		    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

			return this;
		}
		
		[return: VL.Core.Import.PinAttribute(IsState = true)]
		public SelectionChange_P __CreateDefault__()
		{
			
			
			return this;
		}
		#endregion
		
        public SelectionChange_P()
        {
        }
        

		public void Dispose() { }
		/// <summary>
		/// Makes the app host current if none is, so the public Dispose runs with a host in place
		/// when called through the interface.
		/// </summary>
		void IDisposable.Dispose()
		{
		    using (var frame = __GetAppHost__().MakeCurrentIfNone())
		    {
		        Dispose();
		    }
		}
	
        public SelectionChange_P(NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        

        public SelectionChange_P(SelectionChange_P other) : base(other)
        {
            
        }

        /// <summary>
        /// The values dictionary is ignored because the type has no properties to change, so the
        /// same instance comes back.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal SelectionChange_P __WITH__()
        {
            var result = this;
            return result;
        }
        

        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                // No keys are readable, so any key yields null.
                default: return null;
            }
        }
    }
}
