/*
 * Builds the older file node's state from the node context and frame clock, then on each update
 * passes the path, mode, access and share to it and returns the same instance along with the
 * stream provider it yields.
 */
using System.IO;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _VL_CoreLib_IO_.IO.File_NoSharing_1
{
    /// <summary>
    /// File (NoSharing 1): the older file node; hands out the stream provider for a path, mode, access and share.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "NZEx6KwT1PjuBbmeIyOm5A")]
        public static void Create_H(NodeContext Node_Context, global::VL.Lib.Animation.IFrameClock Clock, out global::VL.Lib.IO.Obsolete.ObsoleteFileNoSharing Output)
            => Output = new global::VL.Lib.IO.Obsolete.ObsoleteFileNoSharing(Node_Context, Clock);

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "rcKX0M3lu1jG4V2ZM7BEdI")]
        public static void Update_H(global::VL.Lib.IO.Obsolete.ObsoleteFileNoSharing Input, global::VL.Lib.IO.Path File_Path, FileMode File_Mode, FileAccess File_Access, FileShare File_Share, out global::VL.Lib.IO.Obsolete.ObsoleteFileNoSharing Output, out IResourceProvider<Stream> Stream)
        {
            // The provider comes from the state object, so this node does no file work of its own.
            Stream = Input.Update(File_Path, File_Mode, File_Access, File_Share);
            // The same instance goes out, so the state persists across frames.
            Output = Input;
        }
    }
}
