// Stand-in for the runtime's VL.Lib.Mathematics.Range<T>: an immutable From/To pair, equal when both ends are equal.
namespace VL.Lib.Mathematics
{
    public readonly record struct Range<T>(T From, T To);
}
