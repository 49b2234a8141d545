// Stand-in for the runtime's delegate proxies (VL.Lib.Proxies): one delegate that stays the same and always calls
// the delegate most recently handed in, so a pipeline built on it sees new delegates without being rebuilt.
using System;

namespace VL.Lib.Proxies
{
    public sealed class FuncProxy<TResult>
    {
        public FuncProxy() { Func = () => Inner(); }
        public Func<TResult> Inner { get; set; }
        public Func<TResult> Func { get; }
    }

    public sealed class FuncProxy<T, TResult>
    {
        public FuncProxy() { Func = arg => Inner(arg); }
        public Func<T, TResult> Inner { get; set; }
        public Func<T, TResult> Func { get; }
    }

    public sealed class FuncProxy<T1, T2, TResult>
    {
        public FuncProxy() { Func = (arg1, arg2) => Inner(arg1, arg2); }
        public Func<T1, T2, TResult> Inner { get; set; }
        public Func<T1, T2, TResult> Func { get; }
    }
}
