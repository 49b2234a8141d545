using VL.Core.Import;
using VL.AppServices.CompilerServices;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// The time synchronisation a player syncer hands out: its client or its server.
    /// </summary>
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "5uwRx6EZ65o27r0RRyqspg")]
    [VL.Core.CompilerServices.Name("ITimeSync")]
    public interface ITimeSync_I
    {
    }
}
