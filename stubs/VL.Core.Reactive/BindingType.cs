// Stands in for the runtime's binding direction between a channel and the outside: send, receive or both.
using System;

namespace VL.Core.Reactive
{
    [Flags]
    public enum BindingType
    {
        None = 0,
        Send = 1,
        Receive = 2,
        SendAndReceive = Send | Receive,
    }
}
