// Stands in for the runtime's keyboard device and its notifications: a key going down or up (with its key code) or
// a character typed, each carrying the modifier keys held at that moment.
using System;

namespace VL.Lib.IO
{
    public interface IKeyboard
    {
        IObservable<Notifications.KeyNotification> Notifications { get; }
    }

    public enum Keys
    {
        None = 0, Back = 8, Tab = 9, Enter = 13, ShiftKey = 16, ControlKey = 17, Menu = 18, Escape = 27,
        PageUp = 33, PageDown = 34, End = 35, Home = 36, Left = 37, Up = 38, Right = 39, Down = 40, Delete = 46,
        A = 65, C = 67, V = 86, X = 88,
    }
}

namespace VL.Lib.IO.Notifications
{
    public abstract class KeyNotification
    {
        protected KeyNotification(bool ctrlKey, bool shiftKey, bool altKey)
        {
            CtrlKey = ctrlKey;
            ShiftKey = shiftKey;
            AltKey = altKey;
        }

        public bool CtrlKey { get; }
        public bool ShiftKey { get; }
        public bool AltKey { get; }
    }

    public sealed class KeyDownNotification : KeyNotification
    {
        public KeyDownNotification(Keys keyCode, bool ctrlKey = false, bool shiftKey = false, bool altKey = false) : base(ctrlKey, shiftKey, altKey) { KeyCode = keyCode; }
        public Keys KeyCode { get; }
    }

    public sealed class KeyUpNotification : KeyNotification
    {
        public KeyUpNotification(Keys keyCode, bool ctrlKey = false, bool shiftKey = false, bool altKey = false) : base(ctrlKey, shiftKey, altKey) { KeyCode = keyCode; }
        public Keys KeyCode { get; }
    }

    public sealed class KeyPressNotification : KeyNotification
    {
        public KeyPressNotification(char keyChar, bool ctrlKey = false, bool shiftKey = false, bool altKey = false) : base(ctrlKey, shiftKey, altKey) { KeyChar = keyChar; }
        public char KeyChar { get; }
    }
}
