/*
 * Two operations on node contexts: a create-default that hands out the shared default context, and
 * a reader for the node path a context holds.
 */
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection.NodeContext
{
    public static class _Operations_
    {
        /// <summary>
        /// The default node context: the root context of the current app host.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "jhLXjQleT7PQHZw8wfRcbR"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Core.NodeContext CreateDefault_H() => global::VL.Core.NodeContext.Default;

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "wtt6oFXZHTFit7AHDXl4Cm"), global::VL.Core.CompilerServices.Name("Path")]
        public static void Path([Pin(Name = "Input")] global::VL.Core.NodeContext Input_In, [Pin(Name = "Path")] out global::VL.Core.NodePath Path_Out)
        {
            // The path is read from the input as it is, with no null check on the input context.
            Path_Out = Input_In.Path;
        }
    }
}
