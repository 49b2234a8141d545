// Stand-in for the runtime's Spread<T>.GetBuilder: a builder whose Commit hands back this spread when the built contents are the same.
namespace VL.Lib.Collections
{
    public sealed partial class Spread<T>
    {
        public SpreadBuilder<T> GetBuilder(int capacity) => new SpreadBuilder<T>(this, capacity);
    }
}
