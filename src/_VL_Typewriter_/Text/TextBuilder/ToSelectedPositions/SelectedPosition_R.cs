/*
 * Stores one line's selected range as an index, first column and count, and hands the values back
 * through Split. The context is marked immutable, and CreateDefault gives a single shared all-zero
 * instance.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Typewriter_.Text.TextBuilder.ToSelectedPositions
{
    /// <summary>The selected part of one line: the line index, the first selected column and the number of characters.</summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "s5IcKLhvkCKZ0ajSOxY0D5")]
    [Name("SelectedPosition")]
    [Smell(SymbolSmell.Internal)]
    public sealed class SelectedPosition_R : PatchedObject<SelectedPosition_R>, IDisposable
    {
        /// <summary>
        /// Shared by every CreateDefault call and created on first use with line, start and count
        /// all 0.
        /// </summary>
        static SelectedPosition_R __DEFAULT__;

        /// <summary>
        /// Create stores these values as given, with no range check, so negative or oversized
        /// values pass through unchanged.
        /// </summary>
        public int Line, Start, Count;

        [CreateNew]
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "GmDC0e1ypCNsLMVuVLQqb8")]
        [return: Pin(IsState = true)]
        public static SelectedPosition_R Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Line")] int Line_In, [Pin(Name = "Start")] int Start_In, [Pin(Name = "Count")] int Count_In)
        {
            // Marked immutable at creation.
            Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "s5IcKLhvkCKZ0ajSOxY0D5").WithIsImmutable(true);
            return new SelectedPosition_R(Node_Context, PatchedObject.NewIdentity()) { Line = Line_In, Start = Start_In, Count = Count_In };
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static SelectedPosition_R CreateDefault()
        {
            return __DEFAULT__ ??= Create(NodeContext.CurrentRoot, 0, 0, 0);
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "sWjqLcillIfyn500Wq12oK")]
        public void Split([Pin(Name = "Line")] out int Line_Out, [Pin(Name = "Start")] out int Start_Out, [Pin(Name = "Count")] out int Count_Out)
        {
            // Split returns the three stored fields without changing them.
            Line_Out = Line;
            Start_Out = Start;
            Count_Out = Count;
        }

        public void Dispose()
        {
        }

        public SelectedPosition_R() { }

        public SelectedPosition_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
