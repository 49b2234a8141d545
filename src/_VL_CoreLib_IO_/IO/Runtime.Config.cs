/*
 * Holds two node classes: an application node that keeps no state, and a resolver that turns a
 * host name or address plus a port into an observable of IPEndPoint. The resolver keeps three
 * child node states: one change detector for the host string, one for the port int, and a switch
 * factory. On each Update, both inputs go to their detectors. The two changed flags are ORed and
 * passed to the factory as its trigger, together with a lambda that calls GetIPEndPointAsync.
 * Nodes are built either by Create, with a supplied NodeContext, or by CreateDefault, which uses
 * the current root context and guards against recursion per thread. Under an immutable context,
 * state changes produce a clone; otherwise fields are overwritten in place.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_CoreLib_IO_.IO
{
    [Serializable]
    [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "EtynkMnmFUbYWc6NyMKiID")]
    [Name("VL.CoreLib.IOApplication")]
    [Category("IO")]
    [Smell((SymbolSmell)8)]
    public sealed class VL_CoreLib_IOApplication_P : PatchedObject<VL_CoreLib_IOApplication_P>, IDisposable
    {
        /// <summary>
        /// Non-null only while CreateDefault is running on this thread. A nested CreateDefault of
        /// the same type on the same thread sees it and goes to ReportRecursive instead of building
        /// again; ThreadStatic keeps other threads' constructions from triggering that check.
        /// </summary>
        [ThreadStatic]
        private static VL_CoreLib_IOApplication_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "RZiGkCxP5hRQFoayCLf5Ob")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static VL_CoreLib_IOApplication_P Create([Pin(Name = @"Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this type's definition ids before construction, so both the
            // constructor and __Create__ receive the tagged context.
            Node_Context = Node_Context.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "EtynkMnmFUbYWc6NyMKiID");
            var create = new VL_CoreLib_IOApplication_P(Node_Context, NewIdentity());
            return create.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static VL_CoreLib_IOApplication_P CreateDefault()
        {
            // A non-null value means this call is nested inside another CreateDefault of this type
            // on this thread, so the result comes from ReportRecursive instead.
            if (__instanceBeingConstructed__ != null) return __instanceBeingConstructed__.ReportRecursive<VL_CoreLib_IOApplication_P>();
            try
            {
                var createDefault = new VL_CoreLib_IOApplication_P(NodeContext.CurrentRoot.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "EtynkMnmFUbYWc6NyMKiID"),  NewIdentity());
                // Set before __CreateDefault__ runs, so any re-entrant CreateDefault during
                // default construction is caught by the check above.
                __instanceBeingConstructed__ = createDefault;
                return createDefault.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during default construction does not
                // leave later calls on this thread looking recursive.
                __instanceBeingConstructed__ = null;
            }
        }


        /// <summary>
        /// The node has no inputs or state, so Update hands back the same instance unchanged.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "CThXU19K5IWOWAr54i3rJX")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public VL_CoreLib_IOApplication_P Update()
        {

            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public VL_CoreLib_IOApplication_P __Create__([Pin(Name = @"Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, turning
            // runaway nested creation into a catchable exception instead of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public VL_CoreLib_IOApplication_P __CreateDefault__()
        {

            return this;
        }

        public void Dispose()
        {
        }
        
        /// <summary>
        /// The using frame makes the app host current, if none is, until Dispose returns, so
        /// disposal through the interface runs inside a host context.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using var _ = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }

        public VL_CoreLib_IOApplication_P()
        {
        }
        
        public VL_CoreLib_IOApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_CoreLib_IOApplication_P(VL_CoreLib_IOApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// With no properties to replace, the values dictionary is ignored and the same instance is
        /// returned.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_CoreLib_IOApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// No readable properties exist, so every key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {

            return default;
        }
    }
}

namespace _VL_CoreLib_IO_.IO.Net
{
    [Serializable]
    [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "I4fzdfTR9xFRkioH4XU2hL")]
    [Name("IPEndPointResolver")]
    [Smell((SymbolSmell)8)]
    public sealed class IPEndPointResolver_P : PatchedObject<IPEndPointResolver_P>, IDisposable
    {
        [ThreadStatic]
        private static IPEndPointResolver_P __instanceBeingConstructed__;

        /// <summary>
        /// Change detector for the host input; its changed flag is one side of the OR trigger in
        /// Update.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "P16gI2uatIeGWWZP56Mklw", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_P<string> __p_P13mA7vhlUjRMVFR80Ycce;

        /// <summary>
        /// Change detector for the port input; its changed flag is the other side of the OR
        /// trigger.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "PE4Ur6FVQtkDqhZfGLo2Fe", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_P<int> __p_PE9Vz0LDDwtGnfFxFJr2Wg;

        /// <summary>
        /// Receives the OR trigger and the resolving lambda; whatever it returns becomes the Output
        /// pin.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "MlHWvAiokigM8m1InEpx00", IsManaged = true, IsAutoGenerated = true)]
        [Name("ToObservable (Switch Factory)")]
        public _VL_Reactive_.Reactive.ToObservable_Switch_Factory_C<global::System.Net.IPEndPoint> __p_MlWWsUzssjbY4y9HiKxs78;

        [CreateNew]
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "SzOlffI2C6ELuQ5dLdlqpM")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)12)]
        [return: Pin(IsState = true)]
        public static IPEndPointResolver_P Create([Pin(Name = @"Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "I4fzdfTR9xFRkioH4XU2hL");
            var create = new IPEndPointResolver_P(Node_Context, NewIdentity());
            return create.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)12)]
        [return: Pin(IsState = true)]
        public static IPEndPointResolver_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null) return __instanceBeingConstructed__.ReportRecursive<IPEndPointResolver_P>();
            try
            {
                var createDefault = new IPEndPointResolver_P(NodeContext.CurrentRoot.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "I4fzdfTR9xFRkioH4XU2hL"),  NewIdentity());
                __instanceBeingConstructed__ = createDefault;
                return createDefault.__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }


        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "T1g1eMdy7jkPuqaUOvI6j4")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)12)]
        [return: Pin(Name = "State Output", IsState = true)]
        public IPEndPointResolver_P Update([Pin(Name = @"Host Name Or Address")] string Host_Name_Or_Address_In, [Pin(Name = @"Port")] int Port_In, [Pin(Name = "Output")] out global::System.IObservable<global::System.Net.IPEndPoint> Output_Out)
        {
            // Copies of this call's inputs, which the lambda below captures.
            var Host_Name_Or_Address_0 = Host_Name_Or_Address_In;
            var Port_1 = Port_In;

            var hostChangedNode = this.__p_P13mA7vhlUjRMVFR80Ycce;
            // The new detector state goes into a local rather than the field, so the immutable
            // branch can still compare it against the stored field. The second out value is
            // discarded.
            hostChangedNode = hostChangedNode.Update(Host_Name_Or_Address_In, out var hostChanged, out _);
            var portChangedNode = this.__p_PE9Vz0LDDwtGnfFxFJr2Wg;
            portChangedNode = portChangedNode.Update(Port_In, out var portChanged, out _);
            // Either input changing raises the trigger. Example: the host stays the same and the
            // port goes from 80 to 8080, so hostChanged is false, portChanged is true, and on is
            // true.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(hostChanged, portChanged, out var on);
            var toObservable = this.__p_MlWWsUzssjbY4y9HiKxs78;
            toObservable = toObservable.Update<global::System.IObservable<global::System.Net.IPEndPoint>, __AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>(() =>
            {
                // Makes an app host current while the lambda runs, whatever context the factory
                // invokes it from.
                using var frame = __GetAppHost__().MakeCurrentIfNone();
                var endPoints = default(global::System.IObservable<global::System.Net.IPEndPoint>);
                IPEndPoint._Operations_.GetIPEndPointAsync(Host_Name_Or_Address_0, Port_1, out endPoints);
                return endPoints;
            }, on, out var V);
            Output_Out = V;

            // In an immutable context the stored fields must not be mutated. If all three child
            // states compare equal to the stored ones, this is returned without allocating;
            // otherwise a clone carries the new states.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(hostChangedNode, this.__p_P13mA7vhlUjRMVFR80Ycce) && object.Equals(portChangedNode, this.__p_PE9Vz0LDDwtGnfFxFJr2Wg) && object.Equals(toObservable, this.__p_MlWWsUzssjbY4y9HiKxs78))
                    return this;
                var clone = new IPEndPointResolver_P(this);
                clone.__p_P13mA7vhlUjRMVFR80Ycce = hostChangedNode;
                clone.__p_PE9Vz0LDDwtGnfFxFJr2Wg = portChangedNode;
                clone.__p_MlWWsUzssjbY4y9HiKxs78 = toObservable;
                return clone;
            }
            else
            {
                // In a mutable context the new child states are written back, and the same
                // instance is returned.
                this.__p_P13mA7vhlUjRMVFR80Ycce = hostChangedNode;
                this.__p_PE9Vz0LDDwtGnfFxFJr2Wg = portChangedNode;
                this.__p_MlWWsUzssjbY4y9HiKxs78 = toObservable;
                return this;
            }
        }

        [Smell((SymbolSmell)12)]
        [return: Pin(IsState = true)]
        public IPEndPointResolver_P __Create__([Pin(Name = @"Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var t = Node_Context;
            // Each child gets its own sub-context, keyed by its own id under this node's context.
            this.__p_P13mA7vhlUjRMVFR80Ycce = _CoreLibBasics_.Control.Changed_P<string>.Create<__AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>(t.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "P16gI2uatIeGWWZP56Mklw"), true);
            this.__p_PE9Vz0LDDwtGnfFxFJr2Wg = _CoreLibBasics_.Control.Changed_P<int>.Create<__AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>(t.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "PE4Ur6FVQtkDqhZfGLo2Fe"), true);
            this.__p_MlWWsUzssjbY4y9HiKxs78 = _VL_Reactive_.Reactive.ToObservable_Switch_Factory_C<global::System.Net.IPEndPoint>.Create(t.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "MlHWvAiokigM8m1InEpx00"));

            return this;
        }

        [Smell((SymbolSmell)12)]
        [return: Pin(IsState = true)]
        public IPEndPointResolver_P __CreateDefault__()
        {
            // The default path creates the children through their own CreateDefault, with no
            // context passed down.
            this.__p_P13mA7vhlUjRMVFR80Ycce = _CoreLibBasics_.Control.Changed_P<string>.CreateDefault<__AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>();
            this.__p_PE9Vz0LDDwtGnfFxFJr2Wg = _CoreLibBasics_.Control.Changed_P<int>.CreateDefault<__AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>();
            this.__p_MlWWsUzssjbY4y9HiKxs78 = _VL_Reactive_.Reactive.ToObservable_Switch_Factory_C<global::System.Net.IPEndPoint>.CreateDefault();

            return this;
        }

        /// <summary>
        /// The children are disposed in the reverse order of their creation in __Create__: factory
        /// first, then port, then host.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                this.__p_MlWWsUzssjbY4y9HiKxs78.ShieldedDisposeForManagedFields();
                this.__p_PE9Vz0LDDwtGnfFxFJr2Wg.ShieldedDisposeForManagedFields();
                this.__p_P13mA7vhlUjRMVFR80Ycce.ShieldedDisposeForManagedFields();
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Same pattern as the application node: an app host is current for the duration of
            // disposal through the interface.
            using var _ = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }

        public IPEndPointResolver_P()
        {
        }
        
        public IPEndPointResolver_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies the three child fields from other; Update and __WITH__ then overwrite them on the
        /// clone.
        /// </summary>
        public IPEndPointResolver_P(IPEndPointResolver_P other) : base(other)
        {
            this.__p_P13mA7vhlUjRMVFR80Ycce = other.__p_P13mA7vhlUjRMVFR80Ycce;
            this.__p_PE9Vz0LDDwtGnfFxFJr2Wg = other.__p_PE9Vz0LDDwtGnfFxFJr2Wg;
            this.__p_MlWWsUzssjbY4y9HiKxs78 = other.__p_MlWWsUzssjbY4y9HiKxs78;
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each of the three keys, GetValueOrExisting takes the dictionary entry if one is
            // present and otherwise falls back to the current field, so keys left out keep their
            // state. The result then goes through __WITH__'s immutable or mutable rule.
            return __WITH__(values.GetValueOrExisting<_CoreLibBasics_.Control.Changed_P<string>>("__p_P16gI2uatIeGWWZP56Mklw", ref __p_P13mA7vhlUjRMVFR80Ycce),values.GetValueOrExisting<_CoreLibBasics_.Control.Changed_P<int>>("__p_PE4Ur6FVQtkDqhZfGLo2Fe", ref __p_PE9Vz0LDDwtGnfFxFJr2Wg),values.GetValueOrExisting<_VL_Reactive_.Reactive.ToObservable_Switch_Factory_C<global::System.Net.IPEndPoint>>("__p_MlHWvAiokigM8m1InEpx00", ref __p_MlWWsUzssjbY4y9HiKxs78));
        }
        
        /// <summary>
        /// The parameters share the fields' names, which is why the fields are reached through
        /// this.
        /// </summary>
        internal IPEndPointResolver_P __WITH__(_CoreLibBasics_.Control.Changed_P<string> __p_P13mA7vhlUjRMVFR80Ycce, _CoreLibBasics_.Control.Changed_P<int> __p_PE9Vz0LDDwtGnfFxFJr2Wg, _VL_Reactive_.Reactive.ToObservable_Switch_Factory_C<global::System.Net.IPEndPoint> __p_MlWWsUzssjbY4y9HiKxs78)
        {
            // Same rule as in Update: if all three values are equal, this is returned; otherwise
            // an immutable context gets a clone and a mutable one is overwritten.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__p_P13mA7vhlUjRMVFR80Ycce, this.__p_P13mA7vhlUjRMVFR80Ycce) && object.Equals(__p_PE9Vz0LDDwtGnfFxFJr2Wg, this.__p_PE9Vz0LDDwtGnfFxFJr2Wg) && object.Equals(__p_MlWWsUzssjbY4y9HiKxs78, this.__p_MlWWsUzssjbY4y9HiKxs78))
                    return this;
                var clone = new IPEndPointResolver_P(this);
                clone.__p_P13mA7vhlUjRMVFR80Ycce = __p_P13mA7vhlUjRMVFR80Ycce;
                clone.__p_PE9Vz0LDDwtGnfFxFJr2Wg = __p_PE9Vz0LDDwtGnfFxFJr2Wg;
                clone.__p_MlWWsUzssjbY4y9HiKxs78 = __p_MlWWsUzssjbY4y9HiKxs78;
                return clone;
            }
            else
            {
                this.__p_P13mA7vhlUjRMVFR80Ycce = __p_P13mA7vhlUjRMVFR80Ycce;
                this.__p_PE9Vz0LDDwtGnfFxFJr2Wg = __p_PE9Vz0LDDwtGnfFxFJr2Wg;
                this.__p_MlWWsUzssjbY4y9HiKxs78 = __p_MlWWsUzssjbY4y9HiKxs78;
                return this;
            }
        }

        protected override object __ReadProperty__(string key)
        {
            // Keys are the exact field names used in __With__; any other key returns null.
            if (key == "__p_P16gI2uatIeGWWZP56Mklw")
                return this.__p_P13mA7vhlUjRMVFR80Ycce;
            if (key == "__p_PE4Ur6FVQtkDqhZfGLo2Fe")
                return this.__p_PE9Vz0LDDwtGnfFxFJr2Wg;
            if (key == "__p_MlHWvAiokigM8m1InEpx00")
                return this.__p_MlWWsUzssjbY4y9HiKxs78;

            return default;
        }
    }
}
