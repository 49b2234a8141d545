/*
 * Keeps two things as node state: the last filter (Gateway Required, Type) and the five
 * index-aligned lists it produced. Update compares the incoming filter with the stored one. It
 * enumerates the adapters again only when the filter changed or Update is set, and otherwise
 * returns the stored lists. The result passes through __WITH__, which writes the slots in place in
 * a mutable context or returns a changed copy in an immutable one. Create and CreateDefault both
 * end in __CreateDefault__, which clears the slots so the first Update always queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Model;

namespace _VL_CoreLib_IO_.IO.Net
{
    /// <summary>
    /// Lists the network adapters of one type that are up (and have a gateway, if required): their IPv4 addresses,
    /// names, descriptions, types and up state. The list is queried on the first Update, when Update is set, and
    /// when Gateway Required or Type change.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "iOCDVpHz3mV0cjVm1dogzl")]
    [Name("NetworkInterfaces")]
    [Smell(SymbolSmell.Internal)]
    public sealed class NetworkInterfaces_P : PatchedObject<NetworkInterfaces_P>, IDisposable
    {
        /// <summary>
        /// Set while CreateDefault builds an instance on this thread, so a nested CreateDefault is
        /// reported as recursive instead of constructing again.
        /// </summary>
        [ThreadStatic]
        private static NetworkInterfaces_P __instanceBeingConstructed__;

        /// <summary>
        /// The filter of the last query. It is null before any Update, so the first comparison in
        /// Update is unequal and forces a query.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "vuLvJdJXFISGb98Vba84VC")]
        public (bool GatewayRequired, NetworkInterfaceType Type)? __slot_Query;

        /// <summary>
        /// The five lists from the last query, index-aligned: entry i of each list describes the
        /// same adapter.
        /// </summary>
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "LrAOUwa14NspKAb3GnYtJn")]
        public (Spread<string> Addresses, Spread<string> Names, Spread<string> Descriptions, Spread<NetworkInterfaceType> Types, Spread<bool> IsUp) __slot_Result;

        [CreateNew]
        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "Y1YGVPYXZGzcCeAnnboH67")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static NetworkInterfaces_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this type's definition ids, the same ones CreateDefault uses.
            Node_Context = Node_Context.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "iOCDVpHz3mV0cjVm1dogzl");
            var instance = new NetworkInterfaces_P(Node_Context, PatchedObject.NewIdentity());
            // Goes through __Create__, which ends in __CreateDefault__ and so clears both slots.
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static NetworkInterfaces_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive<NetworkInterfaces_P>(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new NetworkInterfaces_P(NodeContext.CurrentRoot.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "iOCDVpHz3mV0cjVm1dogzl"), PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Runs even when construction throws, so later calls on this thread are not
                // flagged as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "HiOFr9ZyHA8Fp0ySr9LRZ8")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public NetworkInterfaces_P Update([Pin(Name = "Update")] bool Update_In, [SerializedDefaultValue("True", false), Pin(Name = "Gateway Required")] bool Gateway_Required_In, [Pin(Name = "Type")] NetworkInterfaceType Type_In, [Pin(Name = "Address")] out Spread<string> Address_Out, [Pin(Name = "Name")] out Spread<string> Name_Out, [Pin(Name = "Description")] out Spread<string> Description_Out, [Pin(Name = "Type")] out Spread<NetworkInterfaceType> Type_Out, [Pin(Name = "Is Up")] out Spread<bool> Is_Up_Out)
        {
            // The != below is a lifted tuple comparison, so it is true when the slot is null and
            // compares both members otherwise. For example, a stored (true, Ethernet) against an
            // incoming (false, Ethernet) triggers a new query.
            var query = (Gateway_Required_In, Type_In);
            // Starts from the stored lists, which are returned unchanged when no query runs.
            var result = __slot_Result;
            if (Update_In || __slot_Query != query)
            {
                // Keeps adapters of the requested type that are up and reads their IP properties
                // once. When a gateway is required it drops adapters without one. It then takes
                // each adapter's first IPv4 unicast address and drops adapters that have none.
                // ToList fixes the set, so the five projections below walk the same adapters in
                // the same order.
                var adapters = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType == Type_In && n.OperationalStatus == OperationalStatus.Up)
                    .Select(n => (Interface: n, Properties: n.GetIPProperties()))
                    .Where(n => !Gateway_Required_In || n.Properties.GatewayAddresses.Count > 0)
                    .Select(n => (n.Interface, Address: n.Properties.UnicastAddresses.Select(u => u.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)))
                    .Where(n => n.Address != null)
                    .ToList();
                // All five spreads come from the one list in one order, which is what keeps them
                // index-aligned.
                result = (adapters.Select(n => n.Address.ToString()).ToSpread(), adapters.Select(n => n.Interface.Name).ToSpread(), adapters.Select(n => n.Interface.Description).ToSpread(),
                    adapters.Select(n => n.Interface.NetworkInterfaceType).ToSpread(), adapters.Select(n => n.Interface.OperationalStatus == OperationalStatus.Up).ToSpread());
            }
            (Address_Out, Name_Out, Description_Out, Type_Out, Is_Up_Out) = result;
            // Stores this call's filter and lists even when nothing changed; __WITH__ decides
            // whether the caller gets this instance or a copy.
            return __WITH__(query, result);
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public NetworkInterfaces_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            return __CreateDefault__();
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public NetworkInterfaces_P __CreateDefault__()
        {
            // With a null query and empty spreads, every output is empty until the first Update,
            // which always queries.
            __slot_Query = null;
            __slot_Result = (Spread<string>.Empty, Spread<string>.Empty, Spread<string>.Empty, Spread<NetworkInterfaceType>.Empty, Spread<bool>.Empty);
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes the app host current for the duration of Dispose if no host is current yet.
            using (var h = __GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        public NetworkInterfaces_P()
        {
        }

        public NetworkInterfaces_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies both slots; __WITH__ uses this constructor to produce a changed copy in an
        /// immutable context.
        /// </summary>
        public NetworkInterfaces_P(NetworkInterfaces_P other) : base(other)
        {
            __slot_Query = other.__slot_Query;
            __slot_Result = other.__slot_Result;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each slot is taken from the dictionary under its persistent-id key, or kept as it is
            // when the key is missing.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__slot_vuLvJdJXFISGb98Vba84VC", ref __slot_Query), CompilationHelper.GetValueOrExisting(values, "__slot_LrAOUwa14NspKAb3GnYtJn", ref __slot_Result));
        }

        internal NetworkInterfaces_P __WITH__((bool GatewayRequired, NetworkInterfaceType Type)? __slot_Query, (Spread<string> Addresses, Spread<string> Names, Spread<string> Descriptions, Spread<NetworkInterfaceType> Types, Spread<bool> IsUp) __slot_Result)
        {
            var _outputState = this;
            // In an immutable context this instance is never modified. A copy is made only when a
            // slot differs; otherwise this is returned.
            if (__GetContext__().IsImmutable)
            {
                if (!Equals(__slot_Query, this.__slot_Query) || !Equals(__slot_Result, this.__slot_Result))
                {
                    _outputState = new NetworkInterfaces_P(this);
                    _outputState.__slot_Query = __slot_Query;
                    _outputState.__slot_Result = __slot_Result;
                }
            }
            else
            {
                // In a mutable context the slots are overwritten in place and this is returned.
                this.__slot_Query = __slot_Query;
                this.__slot_Result = __slot_Result;
            }
            return _outputState;
        }

        protected override object __ReadProperty__(string key)
        {
            // The keys are the slot persistent ids that __With__ uses; any other key yields null.
            if (key == "__slot_vuLvJdJXFISGb98Vba84VC")
                return __slot_Query;
            if (key == "__slot_LrAOUwa14NspKAb3GnYtJn")
                return __slot_Result;
            return null;
        }
    }
}
