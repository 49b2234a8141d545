// Stands in for the runtime's spread of the outputs of a region: a spread of the objects given.
namespace VL.Core.CompilerServices
{
    public static partial class CollectionExtensions
    {
        public static VL.Lib.Collections.Spread<object> CreateSpreadOfObjects(params object[] items)
            => items is null || items.Length == 0 ? VL.Lib.Collections.Spread<object>.Empty : VL.Lib.Collections.Spread<object>.Create(items);
    }
}
