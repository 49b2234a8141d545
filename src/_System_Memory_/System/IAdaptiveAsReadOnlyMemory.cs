/*
 * Declares an adaptive interface whose static abstract member lets each implementing type turn a
 * TColl into read-only memory of T.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _System_Memory_.System
{
    [AdaptiveInterface]
    public interface IAdaptiveAsReadOnlyMemory<TColl, T>
    {
        [Element(DocumentId = "TbpIhqjOLSBPFhdxbH8kpm", PersistentId = "4KbAtBcI6x940u1xpjFuuZ")]
        [Name("AsReadOnlyMemory")]
        static abstract void AsReadOnlyMemory([Pin(Name = "Input")] TColl Input_In, [Pin(Name = "Result")] out ReadOnlyMemory<T> Result_Out);
    }
}
