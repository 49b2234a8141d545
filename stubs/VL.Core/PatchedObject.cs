// Stand-in for the runtime's base of every generated node and record: identity, context and the property
// read/write hooks that the generated code overrides.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    public interface IVLObject
    {
        NodeContext Context { get; }
        IVLObject With(IReadOnlyDictionary<string, object> values);
        bool TryGetValue<T>(string key, out T value);
    }

    public abstract class PatchedObject : IVLObject
    {
        static int lastIdentity;

        public static uint NewIdentity() => unchecked((uint)Interlocked.Increment(ref lastIdentity));

        readonly NodeContext context;
        readonly uint identity;

        protected PatchedObject() : this(null, NewIdentity()) { }

        protected PatchedObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
        }

        protected PatchedObject(PatchedObject other) : this(other?.context, other?.identity ?? NewIdentity()) { }

        public NodeContext __GetContext__() => context ?? NodeContext.CurrentRoot;
        public AppHost __GetAppHost__() => context?.AppHost ?? AppHost.CurrentOrGlobal;
        public ServiceRegistry __GetServiceRegistry__() => __GetAppHost__().Services;

        protected virtual IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
        protected virtual object __ReadProperty__(string key) => null;

        NodeContext IVLObject.Context => __GetContext__();
        IVLObject IVLObject.With(IReadOnlyDictionary<string, object> values) => __With__(values);

        bool IVLObject.TryGetValue<T>(string key, out T value)
        {
            if (__ReadProperty__(key) is T t) { value = t; return true; }
            value = default;
            return false;
        }
    }

    public abstract class PatchedObject<TSelf> : PatchedObject where TSelf : PatchedObject<TSelf>
    {
        protected PatchedObject() { }
        protected PatchedObject(NodeContext context, uint identity) : base(context, identity) { }
        protected PatchedObject(PatchedObject other) : base(other) { }
    }
}
