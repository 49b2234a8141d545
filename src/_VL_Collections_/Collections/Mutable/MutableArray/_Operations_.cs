/*
 * Creates mutable arrays: an empty default, a new array of a given length, or a one-item array
 * around a value.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    /// <summary>
    /// Operations of the mutable array.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "QhtOKGBTSDa8LwMIu7WQfv")]
        [CreateDefault]
        public static T[] CreateDefault<T>() => Array.Empty<T>();

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "NKLedoVrVd0CLgb2Sw4yQ7")]
        public static void Create<T>([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Length")] int Length_In, [Pin(Name = "Output")] out T[] Output_Out)
        {
            // Every element starts at the C# default of T, and a negative length throws an
            // OverflowException.
            Output_Out = new T[Length_In];
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Lx0CrA1MZk3kq8oVENGLtB")]
        public static void ToArray<T>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T[] Output_Out)
        {
            Output_Out = new[] { Input_In };
        }
    }
}
