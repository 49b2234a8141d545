using VL.Core.Import;

namespace _CoreLibBasics_.IO.Stream
{
    /// <summary>
    /// The default stream is the null stream: it reads nothing and swallows what is written.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "l8piB4FChJS3K06ufkL3RR"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::System.IO.Stream CreateDefault() => global::System.IO.Stream.Null;

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "6nXg8OmKNvJi6ve5rxZR7Q"), global::VL.Core.CompilerServices.Name("Null")]
        public static void Null([Pin(Name = "Output")] out global::System.IO.Stream Output_Out)
        {
            Output_Out = global::System.IO.Stream.Null;
        }
    }
}
