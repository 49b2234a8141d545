// Stand-in for the runtime's subscription holder of a cache region; the code only names it as the type of an empty (null) state.
namespace VL.Core
{
    public sealed class SubscriptionDisposable { }
}
