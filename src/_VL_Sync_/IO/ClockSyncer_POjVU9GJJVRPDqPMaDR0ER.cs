/*
 * Runs one clock-sync endpoint per frame, as either server or client, depending on whether the
 * configured server address belongs to this machine. Update reads the local network addresses,
 * enables the server child when the address is local and the client child otherwise, and routes
 * the active side's socket and data flags to the outputs. The three child nodes and the two flag
 * spreads persist between calls, and Update either mutates them in place or returns a modified
 * copy when the node context is immutable. Create or CreateDefault must run before Update, since
 * they build the child nodes that Update calls.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Utils;
using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Model;
using _VL_CoreLib_IO_.IO.Net;
namespace _VL_Sync_.IO
{
    /// <summary>
    /// Keeps the address lister, the server, the client and the last two-element flag spreads as
    /// fields, so each frame can reuse and compare them.
    /// </summary>
    [Serializable]
    [Element(TracingId = 81001u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "POjVU9GJJVRPDqPMaDR0ER", Name = "ClockSyncer")]
    [Name("ClockSyncer")]
    [Smell((SymbolSmell)8)]
    public sealed class ClockSyncer_POjVU9GJJVRPDqPMaDR0ER : PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds the children under sub-contexts of the given node context, so each child gets its
        /// own identity beneath this node.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "BYQd8KZwcOhLyRvHgNnHzg", Name = "Create")]
        [Smell((SymbolSmell)8)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static ClockSyncer_POjVU9GJJVRPDqPMaDR0ER Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            var x = new ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(Node_Context, ClockSyncer_POjVU9GJJVRPDqPMaDR0ER.NewIdentity());
            return x.__Create__(Node_Context);
        }

        
        /// <summary>
        /// Same construction as Create, but with default node contexts for this node and every
        /// child.
        /// </summary>
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [Smell((SymbolSmell)8)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static ClockSyncer_POjVU9GJJVRPDqPMaDR0ER CreateDefault()
        {
            var x = new ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(NodeContext.Default, ClockSyncer_POjVU9GJJVRPDqPMaDR0ER.NewIdentity());
            return x.__CreateDefault__();
        }

        /// <summary>
        /// Server_Address_In and Port_In drive both children, and the client uses Port_In for its
        /// local and remote port alike. Output_Out is always the client cast to IFrameClock,
        /// whichever side is running, while the two bool outputs follow the active side.
        /// </summary>
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "RscVheb9a19MPRWSSq5yXB", Name = "Update")]
        [Smell((SymbolSmell)8)]
        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER Update(
            [SerializedDefaultValue("0.0.0.0", false)] string Server_Address_In, 
            [SerializedDefaultValue("5555", false)] int Port_In, 
            [SerializedDefaultValue("True", false)] bool Enabled_In, 
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out IFrameClock Output_Out, 
            out bool Socket_is_Open_Out, 
            out bool On_Data_Out)
        {
            __GetContext__();
            // False is passed as the address lister's input on every frame.
            bool addressesInput = false;
            NetworkAddresses addressesNode = __p_LjpOGUemjJ2IOLyH3Ds2So.Update(addressesInput, out Spread<string> addresses, out Spread<string> secondaryStrings, out Spread<string> tertiaryStrings, out Spread<NetworkInterfaceType> interfaceTypes, out Spread<bool> states);
            // isLocal is true only when the exact server address string appears among this
            // machine's listed addresses.
            _VL_Collections_.Collections.Spread._Operations_.Contains<string>(addresses, Server_Address_In, out bool isLocal);
            // With Enabled_In false both flags are false, so neither child runs, though both are
            // still updated below.
            bool runClient = !isLocal & Enabled_In;
            bool runServer = isLocal & Enabled_In;
            ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV server = __p_EuL0QcUd69TBeFMeddFIOO.Update(Server_Address_In, Port_In, runServer, out bool serverSocketOpen, out bool serverOnData);
            // The client always binds to the wildcard address, and only the remote endpoint comes
            // from the inputs.
            string clientLocalAddress = "0.0.0.0";
            ClockSyncClient_C client = Client.Update(clientLocalAddress, Port_In, Server_Address_In, Port_In, runClient, out bool clientSocketOpen, out bool clientOnData);
            // isLocal maps to index 1 and otherwise to index 0. For example, if the server address
            // is one of the listed local addresses, index is 1 and the server's flags are chosen.
            int socketIndex = Convert.ToInt32(isLocal);
            // The builders add the client first and the server second, so index 0 selects the
            // client and 1 selects the server. The spread stored from the last call is passed in
            // as the builder's previous value.
            var socketBuilder = CollectionBuilders.GetBuilder<bool>(__pin_group_Input_In_AWWUedIe01vMDFlwauKktD, 2);
            socketBuilder.Add(clientSocketOpen);
            socketBuilder.Add(serverSocketOpen);
            Spread<bool> socketInputs = socketBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<bool, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(socketIndex, socketInputs, out bool socketOpen);
            int dataIndex = Convert.ToInt32(isLocal);
            var dataBuilder = CollectionBuilders.GetBuilder<bool>(__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA, 2);
            dataBuilder.Add(clientOnData);
            dataBuilder.Add(serverOnData);
            Spread<bool> dataInputs = dataBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<bool, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(dataIndex, dataInputs, out bool onData);
            // The client is the clock output even when this machine acts as server.
            IFrameClock clock = client;
            Output_Out = clock;
            Socket_is_Open_Out = socketOpen;
            On_Data_Out = onData;
            var result = this;
            // In an immutable context the instance is only replaced if a child or spread differs
            // from what is stored. Otherwise the same instance is returned, so callers can detect
            // "no change" by reference.
            if (__GetContext__().IsImmutable)
            {
                ClockSyncer_POjVU9GJJVRPDqPMaDR0ER changed;
                if (EqualityComparer<NetworkAddresses>.Default.Equals(addressesNode, __p_LjpOGUemjJ2IOLyH3Ds2So) && EqualityComparer<ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV>.Default.Equals(server, __p_EuL0QcUd69TBeFMeddFIOO) && EqualityComparer<ClockSyncClient_C>.Default.Equals(client, Client) && EqualityComparer<Spread<bool>>.Default.Equals(socketInputs, __pin_group_Input_In_AWWUedIe01vMDFlwauKktD) && EqualityComparer<Spread<bool>>.Default.Equals(dataInputs, __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA))
                {
                    changed = result;
                }
                else
                {
                    // Starts from a shallow copy of this instance and then overwrites the five
                    // stored values, leaving the original unchanged.
                    changed = new ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(this);
                    changed.__p_LjpOGUemjJ2IOLyH3Ds2So = addressesNode;
                    changed.__p_EuL0QcUd69TBeFMeddFIOO = server;
                    changed.Client = client;
                    changed.__pin_group_Input_In_AWWUedIe01vMDFlwauKktD = socketInputs;
                    changed.__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = dataInputs;
                }
                result = changed;
            }
            else
            {
                // In a mutable context the new values overwrite the fields directly and this
                // instance is returned.
                __p_LjpOGUemjJ2IOLyH3Ds2So = addressesNode;
                __p_EuL0QcUd69TBeFMeddFIOO = server;
                Client = client;
                __pin_group_Input_In_AWWUedIe01vMDFlwauKktD = socketInputs;
                __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = dataInputs;
            }
            return result;
        }

        /// <summary>
        /// Must run once before Update. The first Update replaces the null spreads.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing if nested node
            // creation has used up the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var constGen0 = Node_Context;
            // Each sub-context pairs this document's id with the child's persistent id and tracing
            // id, matching the Element attributes on the fields below.
            var x = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(constGen0.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "EuF8QcLy09CFrGGqejAWXN", 81004u));
            var y = NetworkAddresses.Create(constGen0.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "LjhTYOdhlR7TBIhN9Dq9Lq", 81020u));
            var z = ClockSyncClient_C.Create(constGen0.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "SCMxIo5WtRADrVCmhskpw9", 81048u));
            var @this = this;
            // Null until the first Update builds the flag spreads.
            __pin_group_Input_In_AWWUedIe01vMDFlwauKktD = null;
            __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = null;
            __p_EuL0QcUd69TBeFMeddFIOO = x;
            __p_LjpOGUemjJ2IOLyH3Ds2So = y;
            Client = z;
            
            return @this;
        }

        /// <summary>
        /// Same field setup as __Create__, using each child's CreateDefault instead of
        /// sub-contexts.
        /// </summary>
        [Smell((SymbolSmell)8)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER __CreateDefault__()
        {
            var x = VL.Core.NodeContext.Default;
            var @this = this;
            __pin_group_Input_In_AWWUedIe01vMDFlwauKktD = null;
            __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = null;
            __p_LjpOGUemjJ2IOLyH3Ds2So = _VL_CoreLib_IO_.IO.Net.NetworkAddresses.CreateDefault();
            __p_EuL0QcUd69TBeFMeddFIOO = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.CreateDefault();
            Client = ClockSyncClient_C.CreateDefault();
            return @this;
        }

    #region Dispose
        /// <summary>
        /// The children are released in the finally block, so they are disposed even though the try
        /// block is empty. Each one goes through the shielded helper, in the order addresses,
        /// server, client.
        /// </summary>
        public void Dispose()
        {
            __GetContext__();
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields((object)__p_LjpOGUemjJ2IOLyH3Ds2So);
                CompilationHelper.ShieldedDisposeForManagedFields((object)__p_EuL0QcUd69TBeFMeddFIOO);
                CompilationHelper.ShieldedDisposeForManagedFields((object)Client);
            }
        }

        /// <summary>
        /// Makes this node's service registry current, if none is, for the duration of disposal,
        /// then delegates to the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    #endregion

	#region constructors
        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER()
        {
        }

        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies references only, so the copy shares the same child nodes and spreads with the
        /// original.
        /// </summary>
        public ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(ClockSyncer_POjVU9GJJVRPDqPMaDR0ER other)
            : base(other)
        {
            __p_LjpOGUemjJ2IOLyH3Ds2So = other.__p_LjpOGUemjJ2IOLyH3Ds2So;
            __p_EuL0QcUd69TBeFMeddFIOO = other.__p_EuL0QcUd69TBeFMeddFIOO;
            Client = other.Client;
            __pin_group_Input_In_AWWUedIe01vMDFlwauKktD = other.__pin_group_Input_In_AWWUedIe01vMDFlwauKktD;
            __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = other.__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA;
        }

        /// <summary>
        /// Each value is looked up by its field name as the dictionary key. A missing key keeps the
        /// current field value. The result goes through __WITH__, so immutability rules still
        /// apply.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<_VL_CoreLib_IO_.IO.Net.NetworkAddresses>(values, "__p_LjhTYOdhlR7TBIhN9Dq9Lq", ref __p_LjpOGUemjJ2IOLyH3Ds2So), CompilationHelper.GetValueOrExisting<ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV>(values, "__p_EuF8QcLy09CFrGGqejAWXN", ref __p_EuL0QcUd69TBeFMeddFIOO), CompilationHelper.GetValueOrExisting<ClockSyncClient_C>(values, "Client", ref Client), CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Boolean>>(values, "__pin_group_Input_In_AWWUedIe01vMDFlwauKktD", ref __pin_group_Input_In_AWWUedIe01vMDFlwauKktD), CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Boolean>>(values, "__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA", ref __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA));
        }

        /// <summary>
        /// Uses the same replace-or-mutate rule as Update, but with caller-supplied values for all
        /// five fields.
        /// </summary>
        internal ClockSyncer_POjVU9GJJVRPDqPMaDR0ER __WITH__(_VL_CoreLib_IO_.IO.Net.NetworkAddresses __p_LjpOGUemjJ2IOLyH3Ds2So, ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV __p_EuL0QcUd69TBeFMeddFIOO, ClockSyncClient_C Client, VL.Lib.Collections.Spread<System.Boolean> __pin_group_Input_In_AWWUedIe01vMDFlwauKktD, VL.Lib.Collections.Spread<System.Boolean> __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA)
        {
            var @this = this;
            if (__GetContext__().IsImmutable)
            {
                ClockSyncer_POjVU9GJJVRPDqPMaDR0ER _20;
                // Compares each argument with the matching field, using the default equality
                // comparer for its type. If all five are equal, the instance is returned
                // unchanged.
                if (EqualityComparer<NetworkAddresses>.Default.Equals(__p_LjpOGUemjJ2IOLyH3Ds2So, this.__p_LjpOGUemjJ2IOLyH3Ds2So) && EqualityComparer<ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV>.Default.Equals(__p_EuL0QcUd69TBeFMeddFIOO, this.__p_EuL0QcUd69TBeFMeddFIOO) && EqualityComparer<ClockSyncClient_C>.Default.Equals(Client, this.Client) && EqualityComparer<Spread<bool>>.Default.Equals(__pin_group_Input_In_AWWUedIe01vMDFlwauKktD, this.__pin_group_Input_In_AWWUedIe01vMDFlwauKktD) && EqualityComparer<Spread<bool>>.Default.Equals(__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA, this.__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA))
                {
                    _20 = @this;
                }
                else
                {
                    _20 = new ClockSyncer_POjVU9GJJVRPDqPMaDR0ER(this);
                    _20.__p_LjpOGUemjJ2IOLyH3Ds2So = __p_LjpOGUemjJ2IOLyH3Ds2So;
                    _20.__p_EuL0QcUd69TBeFMeddFIOO = __p_EuL0QcUd69TBeFMeddFIOO;
                    _20.Client = Client;
                    _20.__pin_group_Input_In_AWWUedIe01vMDFlwauKktD = __pin_group_Input_In_AWWUedIe01vMDFlwauKktD;
                    _20.__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA;
                }
                @this = _20;
            }
            else
            {
                // Mutable path: assigns in place, with this.-qualified names because the
                // parameters shadow the fields.
                this.__p_LjpOGUemjJ2IOLyH3Ds2So = __p_LjpOGUemjJ2IOLyH3Ds2So;
                this.__p_EuL0QcUd69TBeFMeddFIOO = __p_EuL0QcUd69TBeFMeddFIOO;
                this.Client = Client;
                this.__pin_group_Input_In_AWWUedIe01vMDFlwauKktD = __pin_group_Input_In_AWWUedIe01vMDFlwauKktD;
                this.__pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA = __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA;
            }
            return @this;
        }

        
        #region fields & properties
        /// <summary>
        /// Lists this machine's network addresses. Update uses the first spread it returns to
        /// decide whether the server address is local.
        /// </summary>
        [Element(TracingId = 81020u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "LjhTYOdhlR7TBIhN9Dq9Lq", Name = "IPs", IsManaged = true, IsAutoGenerated = true)]
        public _VL_CoreLib_IO_.IO.Net.NetworkAddresses __p_LjpOGUemjJ2IOLyH3Ds2So;

        /// <summary>
        /// Runs only while the server address is local and Enabled_In is true.
        /// </summary>
        [Element(TracingId = 81004u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "EuF8QcLy09CFrGGqejAWXN", Name = "ClockSyncServer", IsManaged = true, IsAutoGenerated = true)]
        public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV __p_EuL0QcUd69TBeFMeddFIOO;

        /// <summary>
        /// Runs while the address is not local and Enabled_In is true. It also serves as the clock
        /// output in every mode.
        /// </summary>
        [Element(TracingId = 81048u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "SCMxIo5WtRADrVCmhskpw9", Name = "ClockSyncClient", IsManaged = true, IsAutoGenerated = true)]
        public ClockSyncClient_C Client;

        /// <summary>
        /// Socket-open flags from the last Update, client at index 0 and server at index 1.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<System.Boolean> __pin_group_Input_In_AWWUedIe01vMDFlwauKktD;

        /// <summary>
        /// Data flags from the last Update, in the same client-then-server order as the socket
        /// flags.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<System.Boolean> __pin_group_Input_In_TdEeJTMNYPLM5gAiI1xoOA;
        #endregion
    #endregion
    }
}
