/*
 * Defines a VL node type that holds no state of its own. Create and CreateDefault each build an
 * instance with a fresh identity and a node context tagged with this definition's ids, then finish
 * through __Create__ or __CreateDefault__, which return that same instance. Update, __With__ and
 * __WITH__ also return the instance unchanged, Dispose releases nothing, and __ReadProperty__
 * answers null for any key.
 */
using System;
using _CoreLibBasics_.Primitive;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Collections;
using VL.Lib.Mathematics;

#pragma warning disable 219, 162

namespace _VL_Paths_.Math.Path
{
    [global::System.SerializableAttribute()]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "DekR8FeSWkILGLRrir5wUO", PersistentId = "PoMpGXjzaGKL0t3gCtOCSg")]
    [global::VL.Core.CompilerServices.NameAttribute("VL.PathsApplication")]
    [global::VL.Core.Import.CategoryAttribute("Math.Path")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class VL_PathsApplication_P
        : global::VL.Core.PatchedObject<VL_PathsApplication_P>, global::System.IDisposable
    {
        /// <summary>
        /// Set by CreateDefault only while it is building an instance, per thread, so a nested
        /// CreateDefault on the same thread can detect the unfinished instance.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static VL_PathsApplication_P __instanceBeingConstructed__;

        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "DekR8FeSWkILGLRrir5wUO", PersistentId = "EASdKPNyBcjNR4fALzlzUe")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_PathsApplication_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context",Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // The context is tagged with this definition's document and persistent ids before the
            // constructor stores it.
            Node_Context = Node_Context.WithDefinitionId("DekR8FeSWkILGLRrir5wUO", "PoMpGXjzaGKL0t3gCtOCSg");
            var instance = new VL_PathsApplication_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ only checks stack depth and then returns the same instance, so Create
            // returns the object built on the line before.
            return instance.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_PathsApplication_P CreateDefault()
        {
            // A CreateDefault reached again on this thread while one is still running hands the
            // unfinished instance to ReportRecursive instead of building another.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

            try
            {
                // The field is assigned before __CreateDefault__ runs, so any nested call made
                // during that step sees it; with no context passed in, NodeContext.CurrentRoot is
                // used as the base context.
                return (__instanceBeingConstructed__ = new VL_PathsApplication_P(
                    global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("DekR8FeSWkILGLRrir5wUO", "PoMpGXjzaGKL0t3gCtOCSg"),
                    global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared even if construction throws, so a later call on this thread is not
                // mistaken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "DekR8FeSWkILGLRrir5wUO", PersistentId = "Tz5rnkn3p6kNtPdHGtngrJ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public VL_PathsApplication_P Update()
        {
#pragma warning restore CS0219

#pragma warning restore CS0164

            // With no inputs and no fields, each frame's Update returns the instance as it is.
            return this;
        }

        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public VL_PathsApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context",Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // deeper creation work would run.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public VL_PathsApplication_P __CreateDefault__()
        {
            return this;
        }

        /// <summary>
        /// The try and finally blocks are empty, so disposing has no effect on this type.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
            }
        }

        void global::System.IDisposable.Dispose()
        {
            // Runs the public Dispose inside a frame from this object's app host, and ends that
            // frame when the call returns.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        public VL_PathsApplication_P()
        {
        }

        public VL_PathsApplication_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copying has nothing to add beyond the base copy, since this type declares no instance
        /// fields.
        /// </summary>
        public VL_PathsApplication_P(VL_PathsApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// The values dictionary is ignored: with no properties, any keys, even unknown ones, yield
        /// the same instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }

        internal VL_PathsApplication_P __WITH__()
        {
            var _this = this;
            return _this;
        }

        protected override object __ReadProperty__(string key)
        {
            // No property can be read, so every key returns null.
            return null;
        }
    }
}
