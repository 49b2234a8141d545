/*
 * Takes a border control point description apart so that its Name, Type and Id each feed an output
 * pin of their own; the input itself is only read.
 */
using VL.Core.Import;

namespace _CoreLibBasics_.VL.BorderControlPointDescription
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JAHEuxzeRm8tmfylxYsNzp"), global::VL.Core.CompilerServices.Name("Split")]
        public static void Split([Pin(Name = "Input")] global::VL.Core.PublicAPI.BorderControlPointDescription Input_In, [Pin(Name = "Name")] out string Name_Out, [Pin(Name = "Type")] out global::System.Type Type_Out, [Pin(Name = "Id")] out int Id_Out)
        {
            Name_Out = Input_In.Name;
            Type_Out = Input_In.Type;
            Id_Out = Input_In.Id;
        }
    }
}
