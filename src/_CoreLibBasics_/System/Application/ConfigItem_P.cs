/*
 * Declares the abstract generic base for a config item node over a value type T. Its instance
 * operations (__Create__, Update, Dispose_, __CreateDefault__) are all abstract. The static
 * factories Create and CreateDefault build a ConfigItem_P<T, AdM> for a chosen AdM and immediately
 * call the matching initializer on it. Update takes a configuration section, a key and a default,
 * and returns a T through its out pin; its AdM must support both parsing and default creation,
 * while the factories only require default creation. CreateDefault blocks reentrant construction
 * on one thread through a thread-static field, and IDisposable routes into Dispose_ under the
 * object's app host.
 */
#pragma warning disable 109

using System;
using Microsoft.Extensions.Configuration;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using ElementAttribute = VL.AppServices.CompilerServices.ElementAttribute;
using NodeContext = VL.Core.NodeContext;
namespace _CoreLibBasics_.System.Application
{
    [Serializable]
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AMf3B4OTd0QYrgAMsmjO6v")]
    [NameAttribute("ConfigItem")]
    [Smell(SymbolSmell.Internal)]
    [AdaptiveType(typeof(global::_CoreLibBasics_.System.Application.ConfigItem_P<,>))]
    public abstract class ConfigItem_P<T> : global::VL.Core.PatchedObject<global::_CoreLibBasics_.System.Application.ConfigItem_P<T>>, IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on the current thread, so a nested
        /// CreateDefault call reaches ReportRecursive instead of recursing. It lives on the closed
        /// ConfigItem_P&lt;T&gt;, so it is shared by every AdM for the same T, and because it is
        /// ThreadStatic each thread has its own slot.
        /// </summary>
        [ThreadStatic()]
        private static global::_CoreLibBasics_.System.Application.ConfigItem_P<T> __instanceBeingConstructed__;
        
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [Smell(SymbolSmell.Internal)]
        public abstract ConfigItem_P<T> __Create__<AdM>([global::VL.Core.Import.Pin(Visibility=global::VL.Model.PinVisibility.Hidden, Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        where AdM: struct, IAdaptiveCreateDefault<T>;
        
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fi8kzxXJjMMPFjcxhyOlkK")]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        public abstract ConfigItem_P<T> Update<AdM>([global::VL.Core.Import.Pin(Name = "Section")]IConfiguration Section_In,
                    [global::VL.Core.Import.Pin(Name = "Key")]string Key_In,
                    [global::VL.Core.Import.Pin(Name = "Default")]T Default_In,
                    [global::VL.Core.Import.Pin(Name = "Value")]out T Value_Out)
        where AdM: struct, IAdaptiveTryParse<T>, IAdaptiveCreateDefault<T>;
        
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JqDAmciNBS2Lb6a8bELy4a")]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [NameAttribute("Dispose")]
        [Smell(SymbolSmell.Internal)]
        public abstract ConfigItem_P<T> Dispose_();
        
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [Smell(SymbolSmell.Internal)]
        public abstract ConfigItem_P<T> __CreateDefault__<AdM>()
        where AdM: struct, IAdaptiveCreateDefault<T> ;
        
        public ConfigItem_P()
        {
        }
        
        public ConfigItem_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public ConfigItem_P(ConfigItem_P<T> other) : base(other)
        {
        }
        
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PCVUsgumqtFOZ6FsSVah6R")]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [CreateNewAttribute()]
        [Smell(SymbolSmell.Internal)]
        public static ConfigItem_P<T> Create<AdM>([global::VL.Core.Import.Pin(Visibility=global::VL.Model.PinVisibility.Hidden, Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        where AdM: struct, IAdaptiveCreateDefault<T>
        {
            // Tags the context with this node's definition ids before the instance is built, so
            // the constructor receives the tagged context rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AMf3B4OTd0QYrgAMsmjO6v");
            var __node__ = new ConfigItem_P<T, AdM>(Node_Context, NewIdentity());
            return __node__.__Create__<AdM>(Node_Context);
        }
        
        [ElementAttribute()]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [CreateDefaultAttribute()]
        [Smell(SymbolSmell.Internal)]
        public static ConfigItem_P<T> CreateDefault<AdM>()
        where AdM: struct, IAdaptiveCreateDefault<T>
        {
            // A non-null value means this thread is already inside CreateDefault for this T, so
            // construction stops and the in-progress instance is handed to ReportRecursive.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The field is assigned before __CreateDefault__ runs, so any CreateDefault call
                // made during initialization sees the guard already set.
                return (__instanceBeingConstructed__ = new ConfigItem_P<T, AdM>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "AMf3B4OTd0QYrgAMsmjO6v"), NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                // The guard is cleared in finally so that an exception during initialization does
                // not leave it set, which would make every later call on this thread report
                // recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the object's app host current only when none is, so Dispose_ has a host
            // available for the duration of the call even when IDisposable.Dispose is invoked from
            // outside an app context.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose_();
        }
    }
}
