// Stand-in for the runtime's choice of what happens to a single instance when the app stops.
namespace VL.Core
{
    public enum SingleInstanceBehaviorOnStop { }
}
