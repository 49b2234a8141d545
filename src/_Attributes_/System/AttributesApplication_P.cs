/*
 * Defines a stateless patched application object. Create and CreateDefault build an instance with
 * a fresh identity and a node context tagged with the same definition ids, then pass it to
 * __Create__ or __CreateDefault__, which return it unchanged. CreateDefault uses a thread-static
 * field to detect re-entry while an instance is still being built. Update, __WITH__ and __With__
 * return the same instance and every property read yields null, so edits never produce a new
 * object. Disposal has no work of its own; the explicit interface path only makes the app host
 * current around the call.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Stride.Core.Serialization;
using System.Text.Json.Serialization;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Core.Import;


namespace _Attributes_.System
{
    [global::System.Serializable]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.Core.CompilerServices.NameAttribute("AttributesApplication")]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "VUuJx8yIxzKO84rX0iTQE9", PersistentId = "LVI9G2457dEDrHls6jorr2")]
    [VL.Core.Import.CategoryAttribute("System")]
    public sealed class AttributesApplication_P : PatchedObject<AttributesApplication_P>, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "VUuJx8yIxzKO84rX0iTQE9", PersistentId = "GdSrUPbYLGQO7F4w7ONNzB")]
        [return: Pin(IsState = true)]
        public static _Attributes_.System.AttributesApplication_P Create([Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // The context is tagged with the same definition ids that CreateDefault uses, so
            // instances from either factory carry the same definition.
            Node_Context = Node_Context.WithDefinitionId("VUuJx8yIxzKO84rX0iTQE9", "LVI9G2457dEDrHls6jorr2");
            var instance = new AttributesApplication_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);

        
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [return: Pin(IsState = true)]
        public static _Attributes_.System.AttributesApplication_P CreateDefault()
        {
            // If this thread is already constructing an instance, building another would recurse,
            // so the in-progress instance is handed to ReportRecursive and its result is returned
            // instead.
            if (__instanceBeingConstructed__ is object)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {var instance = __instanceBeingConstructed__ = new AttributesApplication_P(NodeContext.CurrentRoot.WithDefinitionId("VUuJx8yIxzKO84rX0iTQE9", "LVI9G2457dEDrHls6jorr2"), NewIdentity());
                return instance.__CreateDefault__(); 
            }
            finally {__instanceBeingConstructed__ = null;}
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "VUuJx8yIxzKO84rX0iTQE9", PersistentId = "LP5M93h1G7iQSEbDTMufnP")]
        [return: Pin(IsState = true)]
        public AttributesApplication_P Update()
        {
            return this;
        }
        
        /// <summary>
        /// Thread-static, so constructions running on different threads never see each other's
        /// in-progress instance.
        /// </summary>
        [global::System.ThreadStatic]
        private static AttributesApplication_P __instanceBeingConstructed__;
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public AttributesApplication_P __Create__([Pin(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with a catchable error instead of a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public AttributesApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public AttributesApplication_P()
        {
        }
        
        public AttributesApplication_P(NodeContext context, uint identity) : base(context,identity)
        {
        }

        public AttributesApplication_P(AttributesApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// The values dictionary is ignored because the class has no properties, so a with-style
        /// update returns this same instance.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }
        
        internal new AttributesApplication_P __WITH__()
        {
            
            
            return this;
        }
        
        /// <summary>
        /// No key maps to a property, so every key reads as null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
        
         public void Dispose()
         {
         
         }
        void IDisposable.Dispose()
        {
            // The handle from MakeCurrentIfNone lives until the method returns, so the app host
            // stays current for the whole public Dispose call.
            using var h = this.__GetAppHost__().MakeCurrentIfNone(); Dispose();
        }
	}
}
