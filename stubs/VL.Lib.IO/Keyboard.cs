// Stands in for the runtime's keyboard device and its notifications: a key going down (with its key code) or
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
        Back = 8, Tab = 9, Enter = 13,
        End = 35, Home = 36, Left = 37, Up = 38, Right = 39, Down = 40, Delete = 46,
        A = 65, C = 67, V = 86, X = 88,
    }
}

namespace VL.Lib.IO.Notifications
{
    public abstract class KeyNotification
    {
        protected KeyNotification(bool ctrlKey, bool shiftKey)
        {
            CtrlKey = ctrlKey;
            ShiftKey = shiftKey;
        }

        public bool CtrlKey { get; }
        public bool ShiftKey { get; }
    }

    public sealed class KeyDownNotification : KeyNotification
    {
        public KeyDownNotification(Keys keyCode, bool ctrlKey = false, bool shiftKey = false) : base(ctrlKey, shiftKey) { KeyCode = keyCode; }
        public Keys KeyCode { get; }
    }

    public sealed class KeyPressNotification : KeyNotification
    {
        public KeyPressNotification(char keyChar, bool ctrlKey = false, bool shiftKey = false) : base(ctrlKey, shiftKey) { KeyChar = keyChar; }
        public char KeyChar { get; }
    }
}
