/*
 * Holds the flags one keystroke sets: cursor moves, word moves, selection, clipboard, insertion
 * and erasing, plus the clipboard and character text. Controls_P creates a fresh record per key
 * event and sets the fields it needs; all others stay false or empty. The output methods hand the
 * fields out in groups. MoveCursor, MoveCursorByWord and Selection also compute a combined flag
 * from several fields.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Typewriter_.Text
{
    /// <summary>
    /// What one keystroke asks the typewriter to do: move the cursor, extend the selection, erase, use the
    /// clipboard or insert text. Controls fills it in; a freshly created one asks for nothing.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "2JUHjrRnHetV3WsymT0eDR")]
    [Name("ControlData")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ControlData_R : PatchedObject<ControlData_R>, IDisposable
    {
        /// <summary>
        /// One default instance shared by every CreateDefault call, created on first use. Changing
        /// its fields would change every later default.
        /// </summary>
        static ControlData_R __DEFAULT__;

        /// <summary>
        /// Controls_P sets Home/End for plain keys and TextStart/TextEnd when Ctrl is held. At most
        /// one of these is set per key event.
        /// </summary>
        public bool Left, Right, Up, Down, Home, End, TextStart, TextEnd;
        /// <summary>
        /// Set instead of Left/Right when Ctrl is held with an arrow key.
        /// </summary>
        public bool WordLeft, WordRight;
        /// <summary>
        /// ExtendSelection copies the Shift state of any key down, so it can be true on a key that
        /// moves nothing.
        /// </summary>
        public bool ExtendSelection, SelectAll;
        public bool CopyToClipboard, PasteFromClipboard;
        /// <summary>
        /// Filled only for paste, from the clipboard at decode time; otherwise it stays empty.
        /// </summary>
        public string ClipboardText = "";
        public bool InsertTab, InsertNewLine, InsertChar;
        /// <summary>
        /// One typed character as a string, set together with InsertChar.
        /// </summary>
        public string Char = "";
        /// <summary>
        /// EraseSelected is set on its own record, the second of the two a cut produces.
        /// </summary>
        public bool EraseBack, EraseDelete, EraseSelected;

        [CreateNew]
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "P58Ep3txCVoOuvoeWhmdVn")]
        [return: Pin(IsState = true)]
        public static ControlData_R Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // The context is marked immutable for every record created here.
            Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "2JUHjrRnHetV3WsymT0eDR").WithIsImmutable(true);
            return new ControlData_R(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static ControlData_R CreateDefault()
        {
            // Created lazily on the first call; every later call returns that same object.
            return __DEFAULT__ ??= Create(NodeContext.CurrentRoot);
        }

        /// <summary>The eight directions handed to TextBuilder.MoveCursor, with Do Move (any of them) in fourth place.</summary>
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "fi2VXXPWAGnnaM1F50ujov")]
        public void MoveCursor([Pin(Name = "Left")] out bool Left_Out, [Pin(Name = "Right")] out bool Right_Out, [Pin(Name = "Up")] out bool Up_Out, [Pin(Name = "Do Move")] out bool Do_Move_Out, [Pin(Name = "Down")] out bool Down_Out, [Pin(Name = "Home")] out bool Home_Out, [Pin(Name = "End")] out bool End_Out, [Pin(Name = "Text Start")] out bool Text_Start_Out, [Pin(Name = "Text End")] out bool Text_End_Out)
        {
            Left_Out = Left; Right_Out = Right; Up_Out = Up; Down_Out = Down; Home_Out = Home; End_Out = End; Text_Start_Out = TextStart; Text_End_Out = TextEnd;
            // Word moves are not counted here. For example, Ctrl+Left gives Do Move false from
            // this method and true from MoveCursorByWord.
            Do_Move_Out = Left || Right || Up || Down || Home || End || TextStart || TextEnd;
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "oxfFR2arbWiP2zBZ3xzpuB")]
        public void MoveCursorByWord([Pin(Name = "Left")] out bool Left_Out, [Pin(Name = "Right")] out bool Right_Out, [Pin(Name = "Do Move")] out bool Do_Move_Out)
        {
            Left_Out = WordLeft; Right_Out = WordRight;
            // True when either word flag is set.
            Do_Move_Out = WordLeft || WordRight;
        }

        /// <summary>Extend: the cursor move of this keystroke drags the selection; Active when the selection changes.</summary>
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "zJSx8cCAUM6E1Zq3h1PLOs")]
        public void Selection([Pin(Name = "Extend")] out bool Extend_Out, [Pin(Name = "Select All")] out bool Select_All_Out, [Pin(Name = "Active")] out bool Active_Out)
        {
            Extend_Out = ExtendSelection; Select_All_Out = SelectAll;
            // Shift alone does not make the selection active. Shift+Backspace, for example, gives
            // Extend true and Active false, while Shift+Ctrl+Right gives Active true because word
            // moves count here.
            Active_Out = SelectAll || (ExtendSelection && (Left || Right || Up || Down || Home || End || TextStart || TextEnd || WordLeft || WordRight));
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "ZGLSu7B3z3YOzOIOVKxogT")]
        public void Clipboard([Pin(Name = "Copy")] out bool Copy_Out, [Pin(Name = "Paste")] out bool Paste_Out, [Pin(Name = "Text")] out string Text_Out)
        {
            // Text is the clipboard content only on paste records; otherwise it is empty.
            Copy_Out = CopyToClipboard; Paste_Out = PasteFromClipboard; Text_Out = ClipboardText;
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "ehHSvynOpTE5uxlA5zlLjL")]
        public void Insert([Pin(Name = "Tab")] out bool Tab_Out, [Pin(Name = "New Line")] out bool New_Line_Out, [Pin(Name = "Char")] out string Char_Out, [Pin(Name = "Insert Char")] out bool Insert_Char_Out)
        {
            // Char is passed out even when Insert Char is false; in that case it is empty unless
            // it was set directly.
            Tab_Out = InsertTab; New_Line_Out = InsertNewLine; Char_Out = Char; Insert_Char_Out = InsertChar;
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "h2FTnS6WWqdBLZhJDd4C4N")]
        public void Erase([Pin(Name = "Back")] out bool Back_Out, [Pin(Name = "Delete")] out bool Delete_Out, [Pin(Name = "Selected")] out bool Selected_Out)
        {
            // Back and Delete come from key downs; Selected comes only from the second record of a
            // cut.
            Back_Out = EraseBack; Delete_Out = EraseDelete; Selected_Out = EraseSelected;
        }

        public void Dispose()
        {
        }

        public ControlData_R() { }

        public ControlData_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
