/*
 * Generic process nodes that write an object to a file as XML or JSON, but only on calls where the
 * Write flag is true. The reader node classes hold a change-tracking node over a path and dispose
 * it with themselves. The file modes are static fields, so changing one affects every instance
 * that shares that field.
 */
using Stride.Core.Mathematics;
using System;
using VL.Lib.Collections;
using VL.Core;
using VL.Core.Import;
using System.IO;
using System.Xml.Serialization;
using _CoreLibBasics_.Control;
using VL.Lib.IO;
using System.Text.Json;

namespace _VL_Xml_.System.XML
{
    #region Read / Write
    [ProcessNode(Name = "XMLReader (Generic)")]
    public sealed class XMLReader_Generic_P<T> : IDisposable
    {
        /// <summary>
        /// This field is released in Dispose only if its runtime object implements IDisposable, and
        /// a null field is skipped.
        /// </summary>
        public Changed_P<VL.Lib.IO.Path> node;

        /// <summary>
        /// A static field in a generic class exists once per closed type, so the readers for int
        /// and for string each keep their own mode.
        /// </summary>
        public static FileMode ReadFileMode = FileMode.Open;

        public void Dispose()
        {
            (node as IDisposable)?.Dispose();
        }
    }

    [ProcessNode(Name = "XMLWriter (Generic)")]
    public sealed class XMLWriter_Generic_P
    {
        /// <summary>
        /// With Create, an existing file is truncated and then overwritten.
        /// </summary>
        public static FileMode WriteFileMode = FileMode.Create;
        
        public XMLWriter_Generic_P Update(object Input, VL.Lib.IO.Path File_Path, bool Write)
        {
            // When Write is false, no file is touched and the node just returns itself.
            if (Write)
            {
                _CoreLibBasics_.IO.Path._Operations_.ToString(File_Path, out string filePath);
                // The serializer is built for the runtime type of Input, so derived members are
                // written; Input must not be null. It is built before the file is opened, so a
                // type it cannot take leaves the file untouched.
                var serializer = new XmlSerializer(Input.GetType());
                var stream = new FileStream(filePath, WriteFileMode);
                using (stream)
                {
                    serializer.Serialize(stream, Input);
                }
            }
            return this;
        }
    }

    [ProcessNode(Name = "JSONReader (Generic)")]
    public sealed class JSONReader_Generic_P<T> : IDisposable
    {
        public Changed_P<VL.Lib.IO.Path> node;

        public static FileMode ReadFileMode = FileMode.Open;

        public void Dispose()
        {
            (node as IDisposable)?.Dispose();
        }
    }

    [ProcessNode(Name = "JSONWriter (Generic)")]
    public sealed class JSONWriter_Generic_P
    {
        public static FileMode WriteFileMode = FileMode.Create;

        /// <summary>
        /// Serialization follows the static type T, so members of a subtype passed as its base type
        /// are left out unless T is object.
        /// </summary>
        public JSONWriter_Generic_P Update<T>(T Input, VL.Lib.IO.Path File_Path, bool Write, bool Indented = true)
        {
            if (Write)
            {
                _CoreLibBasics_.IO.Path._Operations_.ToString(File_Path, out string filePath);
                // The file is opened, and with Create emptied, before serializing, so it is
                // replaced even if serialization then throws.
                var stream = new FileStream(filePath, WriteFileMode);

                var options = new JsonSerializerOptions()
                {
                    WriteIndented = Indented
                };

                using (stream)
                {
                    JsonSerializer.Serialize(stream, Input, options);
                }
            }
            return this;
        }
    }
    #endregion
}
