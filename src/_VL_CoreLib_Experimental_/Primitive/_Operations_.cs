/*
 * Keeps one object per type for each app host. A weak table keyed by host holds a concurrent
 * dictionary from type to instance, and SingleInstance creates an entry only when the type is
 * missing.
 */
using global::System.Collections.Concurrent;
using global::System.Runtime.CompilerServices;
using VL.Core.Import;

namespace _VL_CoreLib_Experimental_.Primitive
{
    public static class _Operations_
    {
        /// <summary>
        /// Weak keys let a host's entries be collected once the host itself is unreachable.
        /// </summary>
        static readonly ConditionalWeakTable<global::VL.Core.AppHost, ConcurrentDictionary<global::System.Type, object>> instances = new();

        /// <summary>
        /// One instance of T per app host: the factory runs on the first call, later calls get the same instance.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "E532zsaM79WPN8Rl3xJlaB", PersistentId = "AfJqHbNIq5bHBu9ouISBfq"), global::VL.Core.CompilerServices.Name("SingleInstance")]
        public static void SingleInstance<T>([Pin(Name = "Can Be Reused On Refresh")] bool Can_Be_Reused_On_Refresh_In, [Pin(Name = "Factory")] global::System.Func<T> Factory_In, [Pin(Name = "On Stop")] global::VL.Core.SingleInstanceBehaviorOnStop On_Stop_In, [Pin(Name = "Output")] out T Output_Out)
        {
            var perHost = instances.GetValue(global::VL.Core.AppHost.CurrentOrGlobal, _ => new ConcurrentDictionary<global::System.Type, object>());
            // The key is only typeof(T), so every call with the same T on one host returns the
            // first stored instance, and later factories are ignored.
            Output_Out = (T)perHost.GetOrAdd(typeof(T), _ => Factory_In());
        }
    }
}
