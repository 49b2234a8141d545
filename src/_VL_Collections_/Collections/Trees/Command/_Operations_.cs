using VL.Core;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections.Trees;

namespace _VL_Collections_.Collections.Trees.Command
{
    public static class _Operations_
    {
        /// <summary>
        /// The default command: go on with the traversal.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "HvBbNJS0hmZp0h7WZLaWlS")]
        [CreateDefault]
        public static ITraverseCommand CreateDefault_H() => TraverseCommand.Continue;
    }
}
