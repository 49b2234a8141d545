namespace _VL_CoreLib_IO_.IO.Net.IPAddress
{
    public static class _Operations_
    {
        /// <summary>
        /// Parses an IP address; Success is false and Result 0.0.0.0 (the IPAddress node's default) when the text is no address.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "eMwASsopQELHDCvwBban48")]
        public static void TryParse(string Input, out bool Success, out global::System.Net.IPAddress Result)
            => Result = (Success = global::System.Net.IPAddress.TryParse(Input ?? string.Empty, out Result)) ? Result : global::System.Net.IPAddress.Any;
    }
}
