// Stand-in for the runtime's file node: a stream provider for a path; each handle opens the file with the given mode,
// access and share, and closes it when released. The provider stays the same while its inputs do.
using System.IO;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO
{
    public sealed class FileNode
    {
        sealed class FileProvider : IResourceProvider<Stream>
        {
            public string Path; public FileMode Mode; public FileAccess Access; public FileShare Share;
            public IResourceHandle<Stream> GetHandle()
            {
                var stream = new FileStream(Path, Mode, Access, Share);
                return new StreamHandle(stream);
            }
        }

        sealed class StreamHandle : IResourceHandle<Stream>
        {
            public StreamHandle(Stream stream) { Resource = stream; }
            public Stream Resource { get; }
            public void Dispose() => Resource.Dispose();
        }

        FileProvider provider;

        public FileNode(NodeContext nodeContext) { }

        public IResourceProvider<Stream> Update(Path path, FileMode mode, FileAccess access, FileShare share)
        {
            string p = path;
            if (provider is null || provider.Path != p || provider.Mode != mode || provider.Access != access || provider.Share != share)
                provider = new FileProvider { Path = p, Mode = mode, Access = access, Share = share };
            return provider;
        }
    }
}

namespace VL.Lib.IO.Obsolete
{
    /// <summary>The older file node: the same stream provider, created with a frame clock it does not need here.</summary>
    public sealed class ObsoleteFileNoSharing
    {
        readonly FileNode node;

        public ObsoleteFileNoSharing(NodeContext nodeContext, VL.Lib.Animation.IFrameClock clock) { node = new FileNode(nodeContext); }

        public IResourceProvider<Stream> Update(Path path, FileMode mode, FileAccess access, FileShare share)
            => node.Update(path, mode, access, share);
    }
}
