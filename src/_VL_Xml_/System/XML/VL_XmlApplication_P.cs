/*
 * A VL node type in the System.XML category that holds no data of its own. Both factory paths
 * build an instance with a fixed definition id and a fresh identity, then run an initializer that
 * returns that same instance. Update, __With__ and __WITH__ also return the instance itself, so an
 * instance keeps no state to change. CreateDefault uses a per-thread marker to catch re-entry
 * while it is still building. The explicit IDisposable.Dispose runs the empty public Dispose
 * inside the app host's frame.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using System;
using System.Reactive;
using VL.Lib.Basics.Resources;

namespace _VL_Xml_.System.XML
{
    [global::System.Serializable]
    [Name("VL.XmlApplication")]
    [Category("System.XML")]
    public sealed class VL_XmlApplication_P : PatchedObject<VL_XmlApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance CreateDefault is building; a non-null value on entry
        /// means CreateDefault was re-entered on this thread mid-construction.
        /// </summary>
        [global::System.ThreadStatic]
        private static VL_XmlApplication_P __instanceBeingConstructed__;

        [CreateNew]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static VL_XmlApplication_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "V068nu1QKytPKnSBLFfgbK");
            var instance = new VL_XmlApplication_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static VL_XmlApplication_P CreateDefault()
        {
            // On re-entry the recursion is handed to ReportRecursive along with the half-built
            // instance, which stops endless construction.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<VL_XmlApplication_P>(__instanceBeingConstructed__);
            try
            {
                __instanceBeingConstructed__ = new VL_XmlApplication_P(NodeContext.CurrentRoot.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "V068nu1QKytPKnSBLFfgbK"), PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // The marker is cleared in finally, so a construction that throws can't leave it
                // set and make later calls on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public VL_XmlApplication_P Update()
        {
            return this;
        }

        [return: Pin(IsState = true)]
        public VL_XmlApplication_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack is left, before
            // creation goes further.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [return: Pin(IsState = true)]
        public VL_XmlApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the app host's frame current only if none is, and ends it when the using block
            // exits after Dispose.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public VL_XmlApplication_P()
        {
        }

        public VL_XmlApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_XmlApplication_P(VL_XmlApplication_P other) : base((PatchedObject)other)
        {
        }

        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_XmlApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// The type has no properties, so every key reads as null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
