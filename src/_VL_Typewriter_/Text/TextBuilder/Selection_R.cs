using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Typewriter_.Text.TextBuilder
{
    /// <summary>
    /// A text selection: where it was anchored (Start) and where the cursor took it (End), each a line and a column,
    /// plus whether a selection is in progress. Start may lie after End; Split hands them out in text order.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "JcmqEWjYf9nCCGyxaRPtMK")]
    [Name("Selection")]
    [Smell(SymbolSmell.Internal)]
    public sealed class Selection_R<T> : PatchedObject<Selection_R<T>>, IDisposable
    {
        public T StartLine, StartColumn, EndLine, EndColumn;
        public bool Started;
        public string Text = "";

        [CreateNew]
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "WcOhiXb9PQD8ccEXkdToXN")]
        [return: Pin(IsState = true)]
        public static Selection_R<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, T Start_Line_In, T Start_Column_In, T End_Line_In, T End_Column_In, bool Started_In, string Text_In)
        {
            Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "JcmqEWjYf9nCCGyxaRPtMK").WithIsImmutable(true);
            return new Selection_R<T>(Node_Context, PatchedObject.NewIdentity())
            {
                StartLine = Start_Line_In, StartColumn = Start_Column_In, EndLine = End_Line_In, EndColumn = End_Column_In, Started = Started_In, Text = Text_In
            };
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static Selection_R<T> CreateDefault<AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out T zero);
            return Create(NodeContext.CurrentRoot, zero, zero, zero, zero, false, "");
        }

        /// <summary>True when start and end are the same place.</summary>
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "cKAjfxD3VMcKcUbBZIyuwT")]
        public void IsEmpty<AdM>([Pin(Name = "Is Empty")] out bool Is_Empty_Out) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorEquals<T>
        {
            AdM.OperatorEquals(StartLine, EndLine, out var sameLine);
            AdM.OperatorEquals(StartColumn, EndColumn, out var sameColumn);
            Is_Empty_Out = sameLine && sameColumn;
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "MjHUFLYW0xLrxAzuoQxCrr")]
        public void IsStarted([Pin(Name = "Is Started")] out bool Is_Started_Out)
        {
            Is_Started_Out = Started;
        }

        /// <summary>
        /// The selection in text order: its first line, the number of lines it covers, its last line, the column on
        /// the first line and the column on the last line; plus the selected text.
        /// </summary>
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "HEJKibbYJbWvxmLW6m9YaU")]
        public void Split<AdM>([Pin(Name = "Start Line")] out T Start_Line_Out, [Pin(Name = "Line Count")] out int Line_Count_Out, [Pin(Name = "End Line")] out T End_Line_Out, [Pin(Name = "Start Column")] out T Start_Column_Out, [Pin(Name = "End Column")] out T End_Column_Out, [Pin(Name = "Text")] out string Text_Out)
            where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorEquals<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            AdM.OperatorLess(EndLine, StartLine, out var endLineFirst);
            AdM.OperatorEquals(EndLine, StartLine, out var sameLine);
            AdM.OperatorLess(EndColumn, StartColumn, out var endColumnFirst);
            var swap = endLineFirst || (sameLine && endColumnFirst);
            Start_Line_Out = swap ? EndLine : StartLine;
            Start_Column_Out = swap ? EndColumn : StartColumn;
            End_Line_Out = swap ? StartLine : EndLine;
            End_Column_Out = swap ? StartColumn : EndColumn;
            AdM.OperatorMinus(End_Line_Out, Start_Line_Out, out var lines);
            Line_Count_Out = Convert.ToInt32(lines) + 1;
            Text_Out = Text;
        }

        public void Dispose()
        {
        }

        public Selection_R() { }

        public Selection_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
