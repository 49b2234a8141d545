/*
 * Builds a TreeNodeParentManager for a patched tree node and offers operations that take the
 * manager as Input and hand it back as Output, so they can be chained. Create takes the node plus
 * Attach and Detach delegates, which both receive the parent first and the node second. Two
 * operations read from the manager: the Many Wanna Be Parents flag and the Toggle Warning subject.
 * One writes the Allow Multiple Connections To Same Parent setting into it.
 */
using System;
using System.Reactive.Subjects;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections.TreePatching;

namespace _VL_Collections_.Collections.Trees.Patching.TreeNodeParentManager
{
    /// <summary>
    /// Operations of the manager that hangs a patched tree node on the one parent claiming it.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "R5MnRpwM7tJ2ecRqkD1Eo2")]
        public static void Create<TNode, TParent>([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Node")] TNode Node_In, [Pin(Name = "Attach")] Action<TParent, TNode> Attach_In, [Pin(Name = "Detach")] Action<TParent, TNode> Detach_In, [Pin(Name = "Output")] out TreeNodeParentManager<TParent, TNode> Output_Out)
        {
            Output_Out = new TreeNodeParentManager<TParent, TNode>(Node_In, Attach_In, Detach_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "M5tU9M2VtCqPuwWtUyWqo3")]
        public static void ManyWannaBeParents<TParent, TNode>([Pin(Name = "Input")] TreeNodeParentManager<TParent, TNode> Input_In, [Pin(Name = "Output")] out TreeNodeParentManager<TParent, TNode> Output_Out, [Pin(Name = "Many Wanna Be Parents")] out bool Many_Wanna_Be_Parents_Out)
        {
            Output_Out = Input_In;
            // Input is read without a null check, so a missing manager throws a
            // NullReferenceException here.
            Many_Wanna_Be_Parents_Out = Input_In.ManyWannaBeParents;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ga3TCPVcfpJ2RYpbVlUnsB")]
        public static void ToggleWarning<TParent, TNode>([Pin(Name = "Input")] TreeNodeParentManager<TParent, TNode> Input_In, [Pin(Name = "Output")] out TreeNodeParentManager<TParent, TNode> Output_Out, [Pin(Name = "Toggle Warning")] out Subject<bool> Toggle_Warning_Out)
        {
            Output_Out = Input_In;
            // The subject itself is handed out rather than a current value, so downstream nodes
            // can subscribe to the same subject the manager holds.
            Toggle_Warning_Out = Input_In.ToggleWarning;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Eyu0tgFmjRj4fBkKkY5uHp")]
        public static void SetAllowMultipleConnectionsToSameParent<TParent, TNode>([Pin(Name = "Input")] TreeNodeParentManager<TParent, TNode> Input_In, [Pin(Name = "Allow Multiple Connections To Same Parent")] bool Allow_Multiple_Connections_To_Same_Parent_In, [Pin(Name = "Output")] out TreeNodeParentManager<TParent, TNode> Output_Out)
        {
            // The setting is written before Output is assigned, so a node wired to Output gets the
            // manager with the new value.
            Input_In.AllowMultipleConnectionsToSameParent = Allow_Multiple_Connections_To_Same_Parent_In;
            Output_Out = Input_In;
        }
    }
}
