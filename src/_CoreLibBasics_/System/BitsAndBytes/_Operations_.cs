/*
 * Turns floating-point numbers into new byte arrays through BitConverter, one method per width.
 */
namespace _CoreLibBasics_.System.BitsAndBytes
{
    /// <summary>
    /// The bytes of a number in the machine's byte order.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Yields 8 bytes. For example, 1.0 gives 00 00 00 00 00 00 F0 3F on a little-endian
        /// machine.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Cq95JZ5SoPYwgjpxj6UH48")]
        public static void GetFloat64Bytes(double Input_In, [global::VL.Core.Import.PinAttribute(Name = "Bytes")] out byte[] Bytes_Out)
            => Bytes_Out = global::System.BitConverter.GetBytes(Input_In);

        /// <summary>
        /// Yields 4 bytes. For example, 1.0f gives 00 00 80 3F on a little-endian machine.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A7wq2yDlud3nYnRET1BTYW")]
        public static void GetFloat32Bytes(float Input_In, [global::VL.Core.Import.PinAttribute(Name = "Bytes")] out byte[] Bytes_Out)
            => Bytes_Out = global::System.BitConverter.GetBytes(Input_In);
    }
}
