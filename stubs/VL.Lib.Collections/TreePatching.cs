// Stand-in for the runtime's tree patching helpers: TreeNodeParentManager keeps the parents that claim a node, attaches
// the node to its one parent and warns while more than one parent wants it; ITraverseCommand steers a tree traversal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;

namespace VL.Lib.Collections.TreePatching
{
    public sealed class TreeNodeParentManager<TParent, TNode> : IDisposable
    {
        readonly Action<TParent, TNode> attach;
        readonly Action<TParent, TNode> detach;
        readonly List<TParent> claims = new List<TParent>();
        TParent attachedTo;
        bool attached;

        public TreeNodeParentManager(TNode node, Action<TParent, TNode> attach, Action<TParent, TNode> detach)
        {
            Node = node;
            this.attach = attach;
            this.detach = detach;
        }

        public TNode Node { get; }

        /// <summary>Whether one parent may claim the node more than once (counted as one parent) without a warning.</summary>
        public bool AllowMultipleConnectionsToSameParent { get; set; } = true;

        /// <summary>Pushes true while more than one parent claims the node, false when that ends.</summary>
        public Subject<bool> ToggleWarning { get; } = new Subject<bool>();

        public bool ManyWannaBeParents => (AllowMultipleConnectionsToSameParent ? claims.Distinct().Count() : claims.Count) > 1;

        /// <summary>A parent claims the node; disposing the result withdraws the claim.</summary>
        public IDisposable SetParent(TParent parent)
        {
            var wasMany = ManyWannaBeParents;
            claims.Add(parent);
            Settle(wasMany);
            return new Claim(this, parent);
        }

        void Withdraw(TParent parent)
        {
            var wasMany = ManyWannaBeParents;
            claims.Remove(parent);
            Settle(wasMany);
        }

        // The node hangs on its parent only while exactly one parent claims it.
        void Settle(bool wasMany)
        {
            var many = ManyWannaBeParents;
            var hasOne = claims.Count > 0 && !many;
            if (attached && (!hasOne || !EqualityComparer<TParent>.Default.Equals(attachedTo, claims[0])))
            {
                attached = false;
                detach(attachedTo, Node);
            }
            if (hasOne && !attached)
            {
                attached = true;
                attachedTo = claims[0];
                attach(attachedTo, Node);
            }
            if (many != wasMany)
                ToggleWarning.OnNext(many);
        }

        public void Dispose()
        {
            if (attached)
            {
                attached = false;
                detach(attachedTo, Node);
            }
            claims.Clear();
            ToggleWarning.Dispose();
        }

        sealed class Claim : IDisposable
        {
            TreeNodeParentManager<TParent, TNode> manager;
            readonly TParent parent;
            public Claim(TreeNodeParentManager<TParent, TNode> manager, TParent parent) { this.manager = manager; this.parent = parent; }
            public void Dispose() { manager?.Withdraw(parent); manager = null; }
        }
    }
}

namespace VL.Lib.Collections.Trees
{
    /// <summary>What a tree traversal does after visiting a node.</summary>
    public interface ITraverseCommand
    {
    }

    public sealed class TraverseCommand : ITraverseCommand
    {
        public static readonly ITraverseCommand Continue = new TraverseCommand("Continue");
        readonly string name;
        TraverseCommand(string name) { this.name = name; }
        public override string ToString() => name;
    }
}
