/*
 * Turns one key notification into a spread of ControlData_R records and keeps no state between
 * calls. A key-down notification goes through a switch on the key code, with Ctrl choosing word or
 * whole-text moves and Ctrl-letter shortcuts, and Shift recorded as selection extension. A
 * key-press notification with a non-control character becomes a character insertion, optionally
 * passed through the char filter. The output holds no records, one record, or two records for a
 * cut.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _VL_Typewriter_.Text
{
    /// <summary>
    /// Decodes one key notification into what it asks the typewriter to do. A key going down moves, erases, uses
    /// the clipboard or inserts a tab or line break; a typed character is inserted (through the char filter when
    /// enabled). Notifications that ask for nothing give an empty spread.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "X4huaXlgnz4q1THbxT05E5")]
    [Name("Controls")]
    [Smell(SymbolSmell.Internal)]
    public sealed class Controls_P : PatchedObject<Controls_P>, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "BkQ688rXKMTAMm7LgzCGUd")]
        [return: Pin(IsState = true)]
        public static Controls_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("AjFNjMAblDQMnPebi4p4Dw", "X4huaXlgnz4q1THbxT05E5");
            return new Controls_P(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "9JmRwmq9cxAev8gHrFiVuW")]
        [return: Pin(Name = "State Output", IsState = true)]
        public Controls_P Update([Pin(Name = "Input")] KeyNotification Input_In, [Pin(Name = "Char Filter")] Func<char, char> Char_Filter_In, [Pin(Name = "Enable Char Filter")] bool Enable_Char_Filter_In, [Pin(Name = "Output")] out Spread<ControlData_R> Output_Out)
        {
            // A new record is made on every call, so flags never carry over from an earlier
            // notification.
            var data = ControlData_R.Create(__GetContext__().CreateSubContext("AjFNjMAblDQMnPebi4p4Dw", "BkQ688rXKMTAMm7LgzCGUd"));
            var any = true;
            ControlData_R erase = null;
            if (Input_In is KeyDownNotification down)
            {
                var ctrl = down.CtrlKey;
                // Recorded for every key down, before the switch and whether or not the key moves
                // the cursor.
                data.ExtendSelection = down.ShiftKey;
                switch (down.KeyCode)
                {
                    // Ctrl switches Left and Right to word moves; Up and Down ignore Ctrl.
                    case Keys.Left: if (ctrl) data.WordLeft = true; else data.Left = true; break;
                    case Keys.Right: if (ctrl) data.WordRight = true; else data.Right = true; break;
                    case Keys.Up: data.Up = true; break;
                    case Keys.Down: data.Down = true; break;
                    case Keys.Home: if (ctrl) data.TextStart = true; else data.Home = true; break;
                    case Keys.End: if (ctrl) data.TextEnd = true; else data.End = true; break;
                    case Keys.Back: data.EraseBack = true; break;
                    case Keys.Delete: data.EraseDelete = true; break;
                    case Keys.Tab: data.InsertTab = true; break;
                    case Keys.Enter: data.InsertNewLine = true; break;
                    // These cases match only with Ctrl held. Plain A, C, X or V fall to default
                    // and produce an empty output.
                    case Keys.A when ctrl: data.SelectAll = true; break;
                    case Keys.C when ctrl: data.CopyToClipboard = true; break;
                    // Cut marks copy on the first record and builds a second record that only
                    // erases the selection.
                    case Keys.X when ctrl: data.CopyToClipboard = true; erase = ControlData_R.Create(__GetContext__().CreateSubContext("AjFNjMAblDQMnPebi4p4Dw", "BkQ688rXKMTAMm7LgzCGUd")); erase.EraseSelected = true; break;
                    // The clipboard text is read while the key is decoded and stored in the
                    // record.
                    case Keys.V when ctrl: data.PasteFromClipboard = true; data.ClipboardText = TextBuilder_C.Clipboard; break;
                    // Any unlisted key sets any to false, so the record built above is discarded.
                    default: any = false; break;
                }
            }
            else if (Input_In is KeyPressNotification press && !char.IsControl(press.KeyChar))
            {
                // The filter is used only when it is enabled and not null. Control characters such
                // as tab or carriage return never reach here, because the condition above skips
                // them; Tab and Enter come from the key-down branch instead.
                var c = Enable_Char_Filter_In && Char_Filter_In != null ? Char_Filter_In(press.KeyChar) : press.KeyChar;
                data.InsertChar = true;
                data.Char = c.ToString();
            }
            else
                any = false;
            // Cut gives two events, copy first and erase second, so the clipboard takes the selection before it goes.
            Output_Out = any ? (erase == null ? Spread<ControlData_R>.Create(data) : Spread<ControlData_R>.Create(data, erase)) : Spread<ControlData_R>.Empty;
            // Returns this unchanged, since no state is kept.
            return this;
        }

        public void Dispose()
        {
        }

        public Controls_P() { }

        public Controls_P(NodeContext context, uint identity) : base(context, identity) { }
    }
}
