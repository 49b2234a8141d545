// Stand-in for the runtime's object helpers: whether a value is assigned (not null), and the null of a type.
namespace VL.Lib.Primitive.Object
{
    public static class ObjectHelpers
    {
        public static void IsAssigned(object input, out bool isAssigned, out bool isNotAssigned)
        {
            isAssigned = input != null;
            isNotAssigned = !isAssigned;
        }

        public static T NULL<T>() where T : class => null;
    }
}
