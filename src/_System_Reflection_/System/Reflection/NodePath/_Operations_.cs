/*
 * Exposes the id stack of a node path as an enumerable of unique ids, passing the path itself
 * through unchanged on a state output.
 */
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection.NodePath
{
    public static class _Operations_
    {
        /// <summary>
        /// The ids of the path, the innermost node first.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "lWN8WhIgzRPZd3f7pwiw7O"), global::VL.Core.CompilerServices.Name("Stack")]
        public static void Stack([Pin(Name = "Input", IsState = true)] global::VL.Core.NodePath Input_In, [Pin(Name = "Output", IsState = true)] out global::VL.Core.NodePath Output_Out, [Pin(Name = "Stack")] out global::System.Collections.Generic.IEnumerable<global::VL.Core.UniqueId> Stack_Out)
        {
            // The pass-through lets the path keep flowing to later operations.
            Output_Out = Input_In;
            // Handed out as the path holds it; nothing is enumerated or reordered here.
            Stack_Out = Input_In.Stack;
        }
    }
}
