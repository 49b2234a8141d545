// Stand-in for the runtime's ProcessLifespan (VL.Lib.Primitive): how long a managed process lives; the code uses Long.
namespace VL.Lib.Primitive
{
    public enum ProcessLifespan { Long }
}
