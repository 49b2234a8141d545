// Stand-in for the runtime's node context: where a node lives (its path of ids), which app host it runs under,
// and whether its state is immutable. Plain, but real: sub contexts extend the path.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;

namespace VL.Core
{
    public readonly record struct UniqueId(string DocumentId, string PersistentId)
    {
        public override string ToString() => $"{DocumentId}/{PersistentId}";
    }

    public readonly record struct DocumentId(string Value);
    public readonly record struct PersistentId(string Value);

    public readonly struct NodePath : IEquatable<NodePath>
    {
        public NodePath(ImmutableStack<UniqueId> stack) { Stack = stack ?? ImmutableStack<UniqueId>.Empty; }
        public ImmutableStack<UniqueId> Stack { get; }
        public bool Equals(NodePath other) => ReferenceEquals(Stack, other.Stack);
        public override bool Equals(object obj) => obj is NodePath p && Equals(p);
        public override int GetHashCode() => Stack?.GetHashCode() ?? 0;
    }

    public sealed partial class NodeContext
    {
        NodeContext(AppHost appHost, NodePath path, UniqueId definitionId, bool isImmutable)
        {
            AppHost = appHost; Path = path; DefinitionId = definitionId; IsImmutable = isImmutable;
        }

        public static NodeContext Create(AppHost appHost, bool isImmutable = false)
            => new NodeContext(appHost, new NodePath(ImmutableStack<UniqueId>.Empty), default, isImmutable);

        /// <summary>The root context of the current app host.</summary>
        public static NodeContext CurrentRoot => AppHost.CurrentOrGlobal.RootContext;

        /// <summary>A context that belongs to no node (used for defaults).</summary>
        public static NodeContext Default => CurrentRoot;

        public AppHost AppHost { get; }
        public NodePath Path { get; }
        public UniqueId DefinitionId { get; }
        public bool IsImmutable { get; }

        public NodeContext WithDefinitionId(string documentId, string persistentId, string _ = null)
            => new NodeContext(AppHost, Path, new UniqueId(documentId, persistentId), IsImmutable);

        public NodeContext WithDefinitionId(DocumentId documentId, PersistentId persistentId)
            => WithDefinitionId(documentId.Value, persistentId.Value);

        public NodeContext WithIsImmutable(bool isImmutable)
            => new NodeContext(AppHost, Path, DefinitionId, isImmutable);

        public NodeContext CreateSubContext(string documentId, string persistentId)
            => new NodeContext(AppHost, new NodePath(Path.Stack.Push(new UniqueId(documentId, persistentId))), DefinitionId, IsImmutable);

        public NodeContext CreateSubContext(string documentId, string persistentId, uint? tracingId)
            => CreateSubContext(documentId, persistentId);

        public override string ToString() => string.Join("/", Path.Stack);
    }
}
