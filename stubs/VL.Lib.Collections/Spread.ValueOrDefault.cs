// Stands in for the runtime's spread read with fallback: the element at the index, default where the index is out of range.
namespace VL.Lib.Collections
{
    public sealed partial class Spread<T>
    {
        public T ValueOrDefault(int index) => index >= 0 && index < Count ? this[index] : default;
    }
}
