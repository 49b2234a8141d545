// Stands in for the runtime's delegate proxies: one stable delegate (Proxy) that always calls the latest target,
// so a pipeline built with the proxy picks up a new delegate without being rebuilt.
using System;

namespace VL.Lib.Proxies
{
    public sealed class FuncProxy<TR>
    {
        public FuncProxy() { Proxy = () => Target(); }
        public Func<TR> Target { get; set; }
        public Func<TR> Proxy { get; }
    }

    public sealed class FuncProxy<T1, TR>
    {
        public FuncProxy() { Proxy = a => Target(a); }
        public Func<T1, TR> Target { get; set; }
        public Func<T1, TR> Proxy { get; }
    }

    public sealed class FuncProxy<T1, T2, TR>
    {
        public FuncProxy() { Proxy = (a, b) => Target(a, b); }
        public Func<T1, T2, TR> Target { get; set; }
        public Func<T1, T2, TR> Proxy { get; }
    }
}
