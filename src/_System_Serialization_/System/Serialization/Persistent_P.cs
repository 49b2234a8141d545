/*
 * Stores a value in an XML file and reads it back as a stateful node. Each Update writes first and
 * reads second, so with Write and Read both set the output is the value just loaded from disk. The
 * three fields carry the last written or read value across updates, and until one is set the
 * output is the input.
 */
using System;
using System.Xml.Linq;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _System_Serialization_.System.Serialization
{
    /// <summary>
    /// Keeps a value in an XML file: writes the value when asked to, reads it back when asked to (or on the first
    /// update). The output is the value last read or written; before that, the input.
    /// </summary>
    [Element(DocumentId = "Qm7Vx2KcLs9HtB4nWd6RjF", PersistentId = "Ew9Ha4QkIh7VbY5vFa1JzX")]
    [Name("Persistent")]
    public sealed class Persistent_P : PatchedObject<Persistent_P>, IDisposable
    {
        object __value__;
        bool __hasValue__;
        /// <summary>
        /// False until the first Update, which is how Read On First Update fires only once.
        /// </summary>
        bool __updated__;

        [CreateNew]
        [Element(DocumentId = "Qm7Vx2KcLs9HtB4nWd6RjF", PersistentId = "Jn1Wc5TzLd8QkB3xRv7HmS")]
        [return: Pin(IsState = true)]
        public static Persistent_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Qm7Vx2KcLs9HtB4nWd6RjF", "Ew9Ha4QkIh7VbY5vFa1JzX").WithIsImmutable(false);
            return new Persistent_P(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "Qm7Vx2KcLs9HtB4nWd6RjF", PersistentId = "Bt6Kx9VmWr3NcH2sLq8YpF")]
        [return: Pin(IsState = true)]
        public Persistent_P Update<T>([Pin(Name = "Input")] T Input_In, [Pin(Name = "File Path")] global::VL.Lib.IO.Path File_Path_In, [Pin(Name = "Write")] bool Write_In, [Pin(Name = "Read")] bool Read_In, [Pin(Name = "Read On First Update")] bool Read_On_First_Update_In, [Pin(Name = "Throw On Error")] bool Throw_On_Error_In, [Pin(Name = "Include Defaults")] bool Include_Defaults_In, [Pin(Name = "Output")] out T Output_Out)
        {
            // A null path gives a null name, and the empty checks below then skip both writing and
            // reading.
            var file = File_Path_In?.Name;
            var first = !__updated__;
            __updated__ = true;
            if (Write_In && !string.IsNullOrEmpty(file))
            {
                _Operations_.Serialize_Log_Errors(Input_In, Throw_On_Error_In, Include_Defaults_In, __GetContext__(), out var document, out _);
                // The target folder is created first; a bare file name has an empty folder and
                // skips this step.
                var folder = global::System.IO.Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(folder))
                    global::System.IO.Directory.CreateDirectory(folder);
                document.Save(file);
                // Keeps the written input so the output matches the file even when no read
                // follows.
                __value__ = Input_In;
                __hasValue__ = true;
            }
            // A missing file skips the read and leaves the previous value in place.
            if ((Read_In || (Read_On_First_Update_In && first)) && !string.IsNullOrEmpty(file) && global::System.IO.File.Exists(file))
            {
                _Operations_.Deserialize_Log_Errors<T>(XElement.Load(file), Throw_On_Error_In, __GetContext__(), out var read, out _);
                __value__ = read;
                __hasValue__ = true;
            }
            // A stored T is given out; a stored null gives default(T); no stored value, or one of
            // another type, gives the input.
            Output_Out = __hasValue__ && __value__ is T t ? t : (__hasValue__ && __value__ == null ? default : Input_In);
            return this;
        }

        public void Dispose()
        {
        }

        public Persistent_P()
        {
        }

        public Persistent_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
    }
}
