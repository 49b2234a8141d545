/*
 * Decides on every update whether this machine acts as the clock-sync server or as a client, and
 * outputs the client's frame clock and timing figures. It does this by checking whether the
 * configured server address is one of the machine's own IP addresses. Four child nodes are built
 * once by `__Create__` or `__CreateDefault__` before `Update` may be called: an IP lister, a
 * loopback warning, a server and a client. `Update` then drives them all and either stores the
 * returned children back into the fields or, in an immutable context, places them in a copy. The
 * second class is an empty node with no pins and no state.
 */
using _PublicAPI_.VL.Session;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

using VL.Lang;
using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Model;


#pragma warning disable 1591 // ignore "Missing XML comment for publicly visible type or member"

namespace _VL_Sync_.IO
{
    /// <summary>
    /// Patched node that owns the IP lister, warning, server and client children. It also keeps two
    /// bool spreads between calls so that they can be reused when the status pins are built.
    /// </summary>
    [Serializable]
    [Element(PersistentId = "K76EyDZzxFdRvFDRaW7IeS", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
    [Name("ClockSyncer")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ClockSyncer_P : VL.Core.PatchedObject<ClockSyncer_P>, System.IDisposable
    {

        /// <summary>
        /// Entry point used with a node context. It tags the context with this node's definition
        /// ids and then lets `__Create__` build the children under sub-contexts of that context.
        /// </summary>
        [CreateNew]
        [Element(PersistentId = "FsQy0bungrcPHZqZMudOL3", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ClockSyncer_P Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "K76EyDZzxFdRvFDRaW7IeS");

            // Construction happens in two steps: the constructor only sets context and identity,
            // and `__Create__` then creates the children and returns the finished node.
            var ___node = new ClockSyncer_P(Node_Context, VL.Core.PatchedObject.NewIdentity()); return ___node.__Create__(Node_Context);
        }

        /// <summary>
        /// Builds a default instance under the current root context, without any parent node
        /// context.
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ClockSyncer_P CreateDefault()
        {
            // `__instanceBeingConstructed__` is thread-static and is set only while a default
            // instance is being built on this thread. If it is already set, this call re-entered
            // itself through a child's default construction, and the recursion is reported instead
            // of looping forever.
            if (__instanceBeingConstructed__ != null) return VL.AppServices.CompilationHelper.ReportRecursive<ClockSyncer_P>(__instanceBeingConstructed__);

            try
            {
                var ___node = new ClockSyncer_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "K76EyDZzxFdRvFDRaW7IeS"), VL.Core.PatchedObject.NewIdentity());
                // The marker has to be set before `__CreateDefault__` runs, so that any nested
                // `CreateDefault` for this type sees it.
                __instanceBeingConstructed__ = ___node; return ___node.__CreateDefault__();

            }
            finally
            {
                // The marker is cleared even when construction throws; otherwise every later
                // `CreateDefault` on this thread would be reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(PersistentId = "HTCDaxk0pM5LFUJ5Ngfrg6", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public ClockSyncer_P Update(
            [SerializedDefaultValue("0.0.0.0", false)][Pin(Name = "Server Address")] string Server_Address_In,
            [SerializedDefaultValue("5555", false)][Pin(Name = "Port")] int Port_In,
            [Pin(Name = "Client Offset")] float Client_Offset_In,
            [SerializedDefaultValue("True", false)][Pin(Name = "Enabled")] bool Enabled_In,
            [Pin(Name = "Output")] out IFrameClock Output_Out,
            [Pin(Name = "Socket is Open")] out bool Socket_is_Open_Out,
            [Pin(Name = "On Data")] out bool On_Data_Out,
            [Pin(Name = "Round Trip Time")] out double Round_Trip_Time_Out,
            [Pin(Name = "Offset to Server")] out double Offset_to_Server_Out
            )
        {
            #region Body
            // The raw address string is kept as it is for the membership test against the local IP
            // list. It is parsed separately further down.
            string in_addr = Server_Address_In;
            // Access a pin
            var __local_0 = __p_TODu0b2tJvAIUHoPKyo1dG;

            // Invoke the operation

            bool Update_P_StopPins_VL_Lib_IO_Net_IPs_0 = false;

            bool Update_EventOnly_VL_Lib_IO_Net_IPs_1 = true;
            // The IP lister is re-evaluated on every call. The node it returns is written back to
            // `__p_TODu0b2tJvAIUHoPKyo1dG` in the Return region.
            _VL_CoreLib_IO_.IO.Net.IPs_P Net_IPs_P_Update_Out_1 = default;
            VL.Lib.Collections.Spread<string> Net_IPs_P_Update_List_of_IP_Addresses_Out_1 = default;
            VL.Lib.Collections.Spread<string> Net_IPs_P_Update_List_of_Subnet_Masks_Out_1 = default;
            VL.Lib.Collections.Spread<string> Net_IPs_P_Update_List_of_Default_Gateways_Out_1 = default;
            VL.Lib.Collections.Spread<System.Net.NetworkInformation.NetworkInterfaceType> Net_IPs_P_Update_List_of_Interfaces_Out_1 = default;
            VL.Lib.Collections.Spread<bool> Net_IPs_P_Update_List_is_Up_Out_1 = default;
            // Synchronous operation
            Net_IPs_P_Update_Out_1 = __local_0.Update(Update_P_StopPins_VL_Lib_IO_Net_IPs_0, Update_EventOnly_VL_Lib_IO_Net_IPs_1, out Net_IPs_P_Update_List_of_IP_Addresses_Out_1, out Net_IPs_P_Update_List_of_Subnet_Masks_Out_1, out Net_IPs_P_Update_List_of_Default_Gateways_Out_1, out Net_IPs_P_Update_List_of_Interfaces_Out_1, out Net_IPs_P_Update_List_is_Up_Out_1);


            bool Contains_List_VL_Core_String_2 = default;


            _VL_Collections_.Collections.Spread._Operations_.Contains<string>(Net_IPs_P_Update_List_of_IP_Addresses_Out_1, in_addr, out Contains_List_VL_Core_String_2);


            bool NOT_IsZero_VL_CoreLibBasics_Primitive_Boolean_3 = default;


            // The negation means "the server is another machine". It is one of the conditions for
            // enabling the client.
            _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Contains_List_VL_Core_String_2, out NOT_IsZero_VL_CoreLibBasics_Primitive_Boolean_3);


            // Access a pin
            var __local_4 = Enabled_In;

            // Invoke the operation

            bool TryParse_String_Net_5 = default;
            System.Net.IPAddress TryParse_String_Net_IPAddress_5 = default;


            // The address must parse for either role to be enabled. The parsed address is also
            // tested for loopback, and a loopback address disables both roles.
            _VL_CoreLib_IO_.IO.Net.IPAddress._Operations_.TryParse(Server_Address_In, out TryParse_String_Net_5, out TryParse_String_Net_IPAddress_5);


            // Invoke the operation

            bool IsLoopback_Net_IPAddress_Bool_6 = System.Net.IPAddress.IsLoopback(TryParse_String_Net_IPAddress_5);


            bool NOT_IsZero_Bool_Bool_7 = default;


            _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(IsLoopback_Net_IPAddress_Bool_6, out NOT_IsZero_Bool_Bool_7);


            bool AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8 = false;


            // Client-enable flag, built in three steps: the address is not local AND Enabled AND
            // the address parsed AND it is not loopback. Each AND folds its result back into the
            // same variable.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(NOT_IsZero_VL_CoreLibBasics_Primitive_Boolean_3, __local_4, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8);


            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8, TryParse_String_Net_5, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8);


            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8, NOT_IsZero_Bool_Bool_7, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8);


            // Access a pin
            var __local_9 = Enabled_In;

            bool AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10 = false;


            // Server-enable flag: the address is local AND Enabled AND the address parsed AND it
            // is not loopback. Because one flag needs the address to be local and the other needs
            // it not to be, the server and client flags are never both true.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(Contains_List_VL_Core_String_2, __local_9, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10);


            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10, TryParse_String_Net_5, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10);


            // This is the last condition of the server flag. After it, the warning child is
            // updated with the loopback flag, whatever the Enabled input says.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10, NOT_IsZero_Bool_Bool_7, out AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10);


            // Access a pin
            var __local_11 = __p_MOQPDebDb3xKJTKUicYmUr;

            // Invoke the operation

            _PublicAPI_.VL.Session.Warn_P Update_Bool_Config_P_12 = default;
            // Synchronous operation
            Update_Bool_Config_P_12 = __local_11.Update(IsLoopback_Net_IPAddress_Bool_6);


            // Access a pin
            var __local_13 = Server_Address_In;

            // Access a pin
            var __local_14 = Port_In;

            // Access a pin
            var __local_15 = Client_Offset_In;

            // Access a pin
            var __local_17 = __p_TkA5ysW9SphJiw5oKxWz8H;

            // Invoke the operation

            ClockSyncServer_P Update_String_Int32_Single_Boolean_18 = default;

            // Receives the server's first boolean output. Together with its partner below, it is
            // only shown on the status pins when the server address is local.
            bool Update_Boolean_Boolean_19 = false;

            bool Update_Boolean_Boolean_20 = default;
            // Synchronous operation
            Update_String_Int32_Single_Boolean_18 = __local_17.Update(__local_13, __local_14, AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_10, __local_15, out Update_Boolean_Boolean_19, out Update_Boolean_Boolean_20);


            // Access a pin
            var __local_21 = Port_In;

            // Access a pin
            var __local_22 = Server_Address_In;

            // Access a pin
            var __local_23 = Port_In;

            // Access a pin
            var __local_24 = __p_Ai2odRPJzlMZKuofq9QLPs;

            // Invoke the operation

            ClockSyncClient_C Update_String_Int32_String_Int32_Boolean_25 = default;

            bool CONSOLE_STDOUT_VL_Sync_IO_ClockSyncClient_C_26 = default;

            bool CONSOLE_STDERR_VL_Sync_IO_ClockSyncClient_C_27 = default;

            double ROUND_TRIP_TIME_VL_Sync_IO_ClockSyncClient_C_28 = default;

            double CORRECTED_OFFSET_VL_Sync_IO_ClockSyncClient_C_29 = default;
            // Synchronous operation

            System.String LocalIp = "0.0.0.0";

            Update_String_Int32_String_Int32_Boolean_25 = __local_24.Update(LocalIp, __local_21, __local_22, __local_23, AND_IsBitwiseOne_VL_CoreLibBasics_Primitive_Boolean_8, out CONSOLE_STDOUT_VL_Sync_IO_ClockSyncClient_C_26, out CONSOLE_STDERR_VL_Sync_IO_ClockSyncClient_C_27, out ROUND_TRIP_TIME_VL_Sync_IO_ClockSyncClient_C_28, out CORRECTED_OFFSET_VL_Sync_IO_ClockSyncClient_C_29);


            // Converts the "address is local" test to an index: 1 when this machine is the server,
            // 0 when it is a client.
            int ToInt32_VL_Core_Int32_30 = System.Convert.ToInt32(Contains_List_VL_Core_String_2);

            // The builder is seeded with the spread kept from the previous call and has capacity
            // 2. The order must stay [client value, server value], because the index chooses
            // between them by position.
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<bool> dollarVar_31 = VL.Core.Utils.CollectionBuilders.GetBuilder<bool>(__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk, 2);
            dollarVar_31.Add(CONSOLE_STDOUT_VL_Sync_IO_ClockSyncClient_C_26);
            dollarVar_31.Add(Update_Boolean_Boolean_19);
            VL.Lib.Collections.Spread<bool> Input_In_Spread_31 = dollarVar_31.Commit();


            // `Socket is Open` therefore comes from the server when the address is local and from
            // the client otherwise. For example, index 1 selects `Update_Boolean_Boolean_19`.
            _CoreLibBasics_.Control._Operations_.Switch<bool, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(ToInt32_VL_Core_Int32_30, Input_In_Spread_31, out var CoreLibBasics_Control_Switch_32);


            bool Switch_T_33 = CoreLibBasics_Control_Switch_32;


            int ToInt32_VL_Core_Int32_34 = System.Convert.ToInt32(Contains_List_VL_Core_String_2);

            // This builder follows the same pattern for `On Data`, seeded with the second stored
            // spread: client value first, server value second.
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<bool> dollarVar_35 = VL.Core.Utils.CollectionBuilders.GetBuilder<bool>(__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm, 2);
            dollarVar_35.Add(CONSOLE_STDERR_VL_Sync_IO_ClockSyncClient_C_27);
            dollarVar_35.Add(Update_Boolean_Boolean_20);
            VL.Lib.Collections.Spread<bool> Input_In_Spread_35 = dollarVar_35.Commit();


            // Picks the client's second boolean when the index is 0, or the server's second
            // boolean when it is 1.
            _CoreLibBasics_.Control._Operations_.Switch<bool, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(ToInt32_VL_Core_Int32_34, Input_In_Spread_35, out var CoreLibBasics_Control_Switch_36);


            bool Switch_T_37 = CoreLibBasics_Control_Switch_36;


            // Round trip time, offset and the clock output always come from the client node, even
            // when this machine is the server and the client is disabled.
            double CORRECTED_OFFSET_Output_38 = CORRECTED_OFFSET_VL_Sync_IO_ClockSyncClient_C_29;
            double ROUND_TRIP_TIME_Output_39 = ROUND_TRIP_TIME_VL_Sync_IO_ClockSyncClient_C_28;
            VL.Lib.Animation.IFrameClock buffer_Output_40 = Update_String_Int32_String_Int32_Boolean_25;
            Output_Out = buffer_Output_40;
            Socket_is_Open_Out = Switch_T_33;
            On_Data_Out = Switch_T_37;
            Round_Trip_Time_Out = ROUND_TRIP_TIME_Output_39;
            Offset_to_Server_Out = CORRECTED_OFFSET_Output_38;
            #endregion Body

            #region PinDependencies


            #endregion PinDependencies

            #region Return
            // Writes back the new child nodes and spreads. In a mutable context they go into this
            // instance; in an immutable one they go into a copy.
            ClockSyncer_P _Return_2237664_ = this;
            if (base.__GetContext__().IsImmutable)
            {
                // If every child and spread returned by this call equals the stored one, the
                // current instance is returned unchanged and nothing is allocated.
                if (Equals(Net_IPs_P_Update_Out_1, __p_TODu0b2tJvAIUHoPKyo1dG) && Equals(Update_Bool_Config_P_12, __p_MOQPDebDb3xKJTKUicYmUr) && Equals(Update_String_Int32_Single_Boolean_18, __p_TkA5ysW9SphJiw5oKxWz8H) && Equals(Update_String_Int32_String_Int32_Boolean_25, __p_Ai2odRPJzlMZKuofq9QLPs) && Equals(Input_In_Spread_31, __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk) && Equals(Input_In_Spread_35, __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm))
                {
                    _Return_2237664_ = _Return_2237664_;
                }
                else
                {
                    // The copy constructor first takes over all six fields, and only the changed
                    // values are overwritten afterwards.
                    _Return_2237664_ = new ClockSyncer_P(this);
                    _Return_2237664_.__p_TODu0b2tJvAIUHoPKyo1dG = Net_IPs_P_Update_Out_1;
                    _Return_2237664_.__p_MOQPDebDb3xKJTKUicYmUr = Update_Bool_Config_P_12;
                    _Return_2237664_.__p_TkA5ysW9SphJiw5oKxWz8H = Update_String_Int32_Single_Boolean_18;
                    _Return_2237664_.__p_Ai2odRPJzlMZKuofq9QLPs = Update_String_Int32_String_Int32_Boolean_25;
                    _Return_2237664_.__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = Input_In_Spread_31;
                    _Return_2237664_.__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = Input_In_Spread_35;
                }
            }
            else
            {
                // In a mutable context the node is updated in place, so callers keep the same
                // reference.
                __p_TODu0b2tJvAIUHoPKyo1dG = Net_IPs_P_Update_Out_1;
                __p_MOQPDebDb3xKJTKUicYmUr = Update_Bool_Config_P_12;
                __p_TkA5ysW9SphJiw5oKxWz8H = Update_String_Int32_Single_Boolean_18;
                __p_Ai2odRPJzlMZKuofq9QLPs = Update_String_Int32_String_Int32_Boolean_25;
                __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = Input_In_Spread_31;
                __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = Input_In_Spread_35;
            };

            return _Return_2237664_;
            #endregion Return

        }

        /// <summary>
        /// Second construction step for `Create`. Each child gets a sub-context keyed by its own
        /// id, and the children are assigned to the fields only after all four exist.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ClockSyncer_P __Create__([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            // Throws if the stack is close to exhaustion, which stops deeply nested node
            // construction before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            #region Body

            NodeContext current = Node_Context;

            // Create privates
            ClockSyncServer_P __p_TkA5ysW9SphJiw5oKxWz8H = ClockSyncServer_P.Create(current.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "TkA8dyB9LiwHvl4oKqXd5C"));

            _VL_CoreLib_IO_.IO.Net.IPs_P __p_TODu0b2tJvAIUHoPKyo1dG = _VL_CoreLib_IO_.IO.Net.IPs_P.Create(current.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "TOOh2x0tGiHVPEtVJzb0aV"));

            ClockSyncClient_C __p_Ai2odRPJzlMZKuofq9QLPs = ClockSyncClient_C.Create(current.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "Ai2bySXToiLNLhvvg6OFIc"));

            // The warning child is given its message text, the static severity field and the value
            // 9999. `Update` then feeds it the loopback flag on every call.
            _PublicAPI_.VL.Session.Warn_P __p_MOQPDebDb3xKJTKUicYmUr = _PublicAPI_.VL.Session.Warn_P.Create(current.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "MOCKUssQf8tEVLLVtcPrGc"), "Does not work with loopback addresses like 127.0.0.1", "", "", __v_EoDFTeSqwE7LR8Nixs15sh, 9999);

            ClockSyncer_P _Return_328884_ = this;


            // Write down privates
            __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = default;
            // Both pin-group spreads start at default, so the first `Update` seeds its builders
            // with nothing from a previous call.
            __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = default;

            this.__p_TkA5ysW9SphJiw5oKxWz8H = __p_TkA5ysW9SphJiw5oKxWz8H;
            this.__p_TODu0b2tJvAIUHoPKyo1dG = __p_TODu0b2tJvAIUHoPKyo1dG;
            this.__p_Ai2odRPJzlMZKuofq9QLPs = __p_Ai2odRPJzlMZKuofq9QLPs;
            this.__p_MOQPDebDb3xKJTKUicYmUr = __p_MOQPDebDb3xKJTKUicYmUr;
            #endregion Body

            #region Return
            return _Return_328884_;
            #endregion Return
        }

        /// <summary>
        /// Default variant of `__Create__`. Each child is created through its own `CreateDefault`,
        /// without a sub-context from this node.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ClockSyncer_P __CreateDefault__()
        {

            #region Body

            ClockSyncer_P _Return_328884_ = this;


            // Create privates
            // Write down privates
            __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = default;
            __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = default;

            // These `CreateDefault` calls run while `__instanceBeingConstructed__` is set, which
            // is what catches a child that leads back to this type.
            this.__p_TODu0b2tJvAIUHoPKyo1dG = _VL_CoreLib_IO_.IO.Net.IPs_P.CreateDefault();
            this.__p_MOQPDebDb3xKJTKUicYmUr = _PublicAPI_.VL.Session.Warn_P.CreateDefault();
            this.__p_TkA5ysW9SphJiw5oKxWz8H = ClockSyncServer_P.CreateDefault();
            this.__p_Ai2odRPJzlMZKuofq9QLPs = ClockSyncClient_C.CreateDefault();
            #endregion Body

            #region Return
            return _Return_328884_;
            #endregion Return
        }


        /// <summary>
        /// Disposes the four child nodes in this order: warning, client, IP lister, server. The two
        /// bool spreads are not disposed.
        /// </summary>
        public void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_MOQPDebDb3xKJTKUicYmUr);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Ai2odRPJzlMZKuofq9QLPs);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_TODu0b2tJvAIUHoPKyo1dG);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_TkA5ysW9SphJiw5oKxWz8H);
        }

        /// <summary>
        /// The explicit interface version makes this node's app host current if none is current,
        /// runs `Dispose`, and the using block ends that scope again.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var appHost = this.__GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        /// <summary>
        /// A parameterless constructor leaves the node without a context and without children, so
        /// one of the create paths must still run before `Update`.
        /// </summary>
        public ClockSyncer_P()
        {
        }

        /// <summary>
        /// Only passes context and identity to the base class; the children come later from
        /// `__Create__` or `__CreateDefault__`.
        /// </summary>
        public ClockSyncer_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies all six fields as they are, without creating new child nodes. The copy and the
        /// original therefore share the same children.
        /// </summary>
        public ClockSyncer_P(ClockSyncer_P other) : base(other)
        {
            __p_TODu0b2tJvAIUHoPKyo1dG = other.__p_TODu0b2tJvAIUHoPKyo1dG;
            __p_MOQPDebDb3xKJTKUicYmUr = other.__p_MOQPDebDb3xKJTKUicYmUr;
            __p_TkA5ysW9SphJiw5oKxWz8H = other.__p_TkA5ysW9SphJiw5oKxWz8H;
            __p_Ai2odRPJzlMZKuofq9QLPs = other.__p_Ai2odRPJzlMZKuofq9QLPs;
            __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = other.__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk;
            __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = other.__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm;
        }

        /// <summary>
        /// Builds a changed instance from a name-to-value map. For each key that is missing, the
        /// current field value is passed as the fallback.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_CoreLib_IO_.IO.Net.IPs_P>(values, "__p_TOOh2x0tGiHVPEtVJzb0aV", ref __p_TODu0b2tJvAIUHoPKyo1dG),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_PublicAPI_.VL.Session.Warn_P>(values, "__p_MOCKUssQf8tEVLLVtcPrGc", ref __p_MOQPDebDb3xKJTKUicYmUr),
                VL.AppServices.CompilationHelper.GetValueOrExisting<ClockSyncServer_P>(values, "__p_TkA8dyB9LiwHvl4oKqXd5C", ref __p_TkA5ysW9SphJiw5oKxWz8H),
                VL.AppServices.CompilationHelper.GetValueOrExisting<ClockSyncClient_C>(values, "__p_Ai2bySXToiLNLhvvg6OFIc", ref __p_Ai2odRPJzlMZKuofq9QLPs),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, "__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk", ref __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, "__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm", ref __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm));
        }

        /// <summary>
        /// Applies the given values with the same rule as the Return region of `Update`. If all six
        /// are equal to the stored ones, `this` is returned; otherwise a copy in an immutable
        /// context, or in-place assignment in a mutable one.
        /// </summary>
        internal ClockSyncer_P __WITH__(_VL_CoreLib_IO_.IO.Net.IPs_P __p_TODu0b2tJvAIUHoPKyo1dG, _PublicAPI_.VL.Session.Warn_P __p_MOQPDebDb3xKJTKUicYmUr, ClockSyncServer_P __p_TkA5ysW9SphJiw5oKxWz8H, ClockSyncClient_C __p_Ai2odRPJzlMZKuofq9QLPs, VL.Lib.Collections.Spread<bool> __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk, VL.Lib.Collections.Spread<bool> __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm)
        {
            ClockSyncer_P _Return_ = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (Equals(__p_TODu0b2tJvAIUHoPKyo1dG, this.__p_TODu0b2tJvAIUHoPKyo1dG) && Equals(__p_MOQPDebDb3xKJTKUicYmUr, this.__p_MOQPDebDb3xKJTKUicYmUr) && Equals(__p_TkA5ysW9SphJiw5oKxWz8H, this.__p_TkA5ysW9SphJiw5oKxWz8H) && Equals(__p_Ai2odRPJzlMZKuofq9QLPs, this.__p_Ai2odRPJzlMZKuofq9QLPs) && Equals(__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk, this.__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk) && Equals(__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm, this.__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm))
                {
                    return _Return_;
                }
                _Return_ = new ClockSyncer_P(this);
                _Return_.__p_TODu0b2tJvAIUHoPKyo1dG = __p_TODu0b2tJvAIUHoPKyo1dG;
                _Return_.__p_MOQPDebDb3xKJTKUicYmUr = __p_MOQPDebDb3xKJTKUicYmUr;
                _Return_.__p_TkA5ysW9SphJiw5oKxWz8H = __p_TkA5ysW9SphJiw5oKxWz8H;
                _Return_.__p_Ai2odRPJzlMZKuofq9QLPs = __p_Ai2odRPJzlMZKuofq9QLPs;
                _Return_.__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk;
                _Return_.__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm;
            }
            else
            {
                this.__p_TODu0b2tJvAIUHoPKyo1dG = __p_TODu0b2tJvAIUHoPKyo1dG;
                this.__p_MOQPDebDb3xKJTKUicYmUr = __p_MOQPDebDb3xKJTKUicYmUr;
                this.__p_TkA5ysW9SphJiw5oKxWz8H = __p_TkA5ysW9SphJiw5oKxWz8H;
                this.__p_Ai2odRPJzlMZKuofq9QLPs = __p_Ai2odRPJzlMZKuofq9QLPs;
                this.__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk = __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk;
                this.__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm = __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm;
            }
            return _Return_;
        }

        /// <summary>
        /// Looks up a stored field by its exact key string. Any other key, including one that
        /// differs only in case, yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_TOOh2x0tGiHVPEtVJzb0aV")
                return __p_TODu0b2tJvAIUHoPKyo1dG;
            if (key == "__p_MOCKUssQf8tEVLLVtcPrGc")
                return __p_MOQPDebDb3xKJTKUicYmUr;
            if (key == "__p_TkA8dyB9LiwHvl4oKqXd5C")
                return __p_TkA5ysW9SphJiw5oKxWz8H;
            if (key == "__p_Ai2bySXToiLNLhvvg6OFIc")
                return __p_Ai2odRPJzlMZKuofq9QLPs;
            if (key == "__pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk")
                return __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk;
            if (key == "__pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm")
                return __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm;
            return null;
        }


        // Some plumbing code for constructing private fields __p_* and so on
        #pragma warning disable 414
        [ThreadStatic]
        private static ClockSyncer_P __instanceBeingConstructed__;
        /// <summary>
        /// Child nodes created during construction. `Update` replaces each of them with the node
        /// returned by that child's own update.
        /// </summary>
        [Element(PersistentId = "TOOh2x0tGiHVPEtVJzb0aV", DocumentId = "IIXMQwmVKipN4ReHHIGZLy", IsManaged = true, IsAutoGenerated = true)]public _VL_CoreLib_IO_.IO.Net.IPs_P __p_TODu0b2tJvAIUHoPKyo1dG;
        [Element(PersistentId = "MOCKUssQf8tEVLLVtcPrGc", DocumentId = "IIXMQwmVKipN4ReHHIGZLy", IsManaged = true, IsAutoGenerated = true)]public _PublicAPI_.VL.Session.Warn_P __p_MOQPDebDb3xKJTKUicYmUr;
        [Element(PersistentId = "TkA8dyB9LiwHvl4oKqXd5C", DocumentId = "IIXMQwmVKipN4ReHHIGZLy", IsManaged = true, IsAutoGenerated = true)]public ClockSyncServer_P __p_TkA5ysW9SphJiw5oKxWz8H;
        [Element(PersistentId = "Ai2bySXToiLNLhvvg6OFIc", DocumentId = "IIXMQwmVKipN4ReHHIGZLy", IsManaged = true, IsAutoGenerated = true)]public ClockSyncClient_C __p_Ai2odRPJzlMZKuofq9QLPs;

                /// <summary>
                /// Bool spreads kept between calls to seed the `Socket is Open` and `On Data`
                /// builders.
                /// </summary>
                [Element(IsAutoGenerated = true)]
                public VL.Lib.Collections.Spread<bool> __pin_group_Input_In_TBJRA7SXm6YQFdezEmV0bk;

                [Element(IsAutoGenerated = true)]
                public VL.Lib.Collections.Spread<bool> __pin_group_Input_In_H5dq8AaYORPPG4HJChsdKm;

        /// <summary>
        /// Static severity, deserialized once from "Warning" and passed to the warning child when
        /// it is created.
        /// </summary>
        [Element(PersistentId = "EoDFTeSqwE7LR8Nixs15sh", DocumentId = "IIXMQwmVKipN4ReHHIGZLy", IsAutoGenerated = true)]public static VL.Lang.MessageSeverity __v_EoDFTeSqwE7LR8Nixs15sh = VL.AppServices.CompilationHelper.Deserialize<VL.Lang.MessageSeverity>("Warning", false, "IIXMQwmVKipN4ReHHIGZLy", "EoDFTeSqwE7LR8Nixs15sh");
    }



    /// <summary>
    /// Node with no pins and no fields. Creating, updating, copying and disposing it all leave it
    /// unchanged.
    /// </summary>
    [Serializable]
    [Element(PersistentId = "LtrkjrOJnBCTJ4OGGgu1hW", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
    [Name("VL.SyncApplication")]
    [Category("IO")]
    [Smell(SymbolSmell.Internal)]
    public sealed class VL_SyncApplication_P : VL.Core.PatchedObject<VL_SyncApplication_P>, System.IDisposable
    {

        /// <summary>
        /// Tags the context with this node's ids and finishes through `__Create__`, which does
        /// nothing beyond returning the instance.
        /// </summary>
        [CreateNew]
        [Element(PersistentId = "MPZwaAEluD7NwERe3FfbGT", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static VL_SyncApplication_P Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "LtrkjrOJnBCTJ4OGGgu1hW");

            var ___node = new VL_SyncApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity()); return ___node.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static VL_SyncApplication_P CreateDefault()
        {
            // Uses the same thread-static recursion guard as `ClockSyncer_P.CreateDefault`, even
            // though there are no children to recurse into.
            if (__instanceBeingConstructed__ != null) return VL.AppServices.CompilationHelper.ReportRecursive<VL_SyncApplication_P>(__instanceBeingConstructed__);

            try
            {
                var ___node = new VL_SyncApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "LtrkjrOJnBCTJ4OGGgu1hW"), VL.Core.PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = ___node; return ___node.__CreateDefault__();

            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// The body is empty, so every call returns the same instance.
        /// </summary>
        [Element(PersistentId = "IwHK3WbPG1nN18EW0mUDfo", DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_SyncApplication_P Update()
        {
            #region Body

            #endregion Body

            #region PinDependencies


            #endregion PinDependencies

            #region Return
            VL_SyncApplication_P _Return_7238210_ = this;

            return _Return_7238210_;
            #endregion Return

        }

        /// <summary>
        /// Only checks the stack depth and returns itself, because there are no children to create.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_SyncApplication_P __Create__([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            #region Body

            VL_SyncApplication_P _Return_394_ = this;


            #endregion Body

            #region Return
            return _Return_394_;
            #endregion Return
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public VL_SyncApplication_P __CreateDefault__()
        {

            #region Body

            VL_SyncApplication_P _Return_394_ = this;


            #endregion Body

            #region Return
            return _Return_394_;
            #endregion Return
        }


        /// <summary>
        /// Holds nothing to release, so disposing it has no effect.
        /// </summary>
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            using (var appHost = this.__GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        public VL_SyncApplication_P()
        {
        }

        public VL_SyncApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Has no fields to copy; only the base-class state is taken from `other`.
        /// </summary>
        public VL_SyncApplication_P(VL_SyncApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// Ignores the given values, because the node has no properties to set.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_SyncApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// Returns null for every key, since the node exposes no properties.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }


        // Some plumbing code for constructing private fields __p_* and so on
        #pragma warning disable 414
        [ThreadStatic]
        private static VL_SyncApplication_P __instanceBeingConstructed__;

    }




}
