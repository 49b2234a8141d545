/*
 * Provides a node that looks up a named section of the current app host's configuration. Update
 * passes its key to GetSection on AppHost.Current.Configuration and returns the section through
 * its out pin, keeping no state between calls. Create and CreateDefault build an instance tagged
 * with this node's definition ids and return it after a trivial initializer; CreateDefault uses a
 * thread-static field to detect reentrant construction on the same thread. Disposal, copying and
 * property reads do essentially nothing: __With__ ignores its values and returns the same
 * instance, and __ReadProperty__ returns null for any key.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Configuration;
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
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UU84w4Hy4frRSaAtSKh644")]
    [NameAttribute("ConfigSection")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ConfigSection_P : PatchedObject<ConfigSection_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault is building an instance on this thread, so a nested
        /// CreateDefault call can detect it and report recursion.
        /// </summary>
        [ThreadStatic()]
        private static ConfigSection_P __instanceBeingConstructed__;
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AgJDKQILB6ULTiSBWFXHpH")]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [CreateNewAttribute()]
        [Smell(SymbolSmell.Internal)]
        public static ConfigSection_P Create([global::VL.Core.Import.Pin(Visibility=global::VL.Model.PinVisibility.Hidden, Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // Stamps the context with this node's definition ids before construction, so the new
            // instance is created with the tagged context.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UU84w4Hy4frRSaAtSKh644");
            var __node__ = new ConfigSection_P(Node_Context, NewIdentity());
            return __node__.__Create__(Node_Context);
        }
        
        [ElementAttribute()]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [CreateDefaultAttribute()]
        [Smell(SymbolSmell.Internal)]
        public static ConfigSection_P CreateDefault()
        {
            // A set field means CreateDefault is being re-entered on this thread, so the
            // in-progress instance goes to ReportRecursive instead of a new one being built.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new ConfigSection_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UU84w4Hy4frRSaAtSKh644"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so a failed initialization cannot leave the guard set for
                // later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CvhQ9pJkgyfOqzflW9ZYh6")]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [ShowCategoryAttribute(true)]
        [Smell(SymbolSmell.Internal)]
        public ConfigSection_P Update([global::VL.Core.Import.Pin(Name = "Key")]string Key_In,
                    [global::VL.Core.Import.Pin(Name = "Result")]out IConfigurationSection Result_Out)
        {
            var Key = Key_In;
            #region Transform (Generic)
            // The configuration is read through AppHost.Current at call time, not through the
            // node's own context, so the result follows whichever host is current when Update
            // runs. GetSection returns a section object even for a key that does not exist, so a
            // missing key yields an empty section whose Value is null, not a null result. Nested
            // keys use the colon separator, as in "Logging:LogLevel".
            IConfigurationSection Result = (global::VL.Core.AppHost.Current.Configuration.GetSection(Key));
            #endregion Transform (Generic)
            Result_Out = Result;
            return this;
        }
        
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [Smell(SymbolSmell.Internal)]
        public ConfigSection_P __Create__([global::VL.Core.Import.Pin(Visibility=global::VL.Model.PinVisibility.Hidden, Name = "Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // runaway nested creation surfaces as a catchable exception rather than a stack
            // overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [return: global::VL.Core.Import.Pin(IsState=true)]
        [Smell(SymbolSmell.Internal)]
        public ConfigSection_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
    
        public ConfigSection_P()
        {
        }
        
        public ConfigSection_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public ConfigSection_P(ConfigSection_P other) : base(other)
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes the object's app host current only if none is, for the duration of the call to
            // the empty Dispose.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
    
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The node holds no state to copy, so the values dictionary is ignored and the same
            // instance is returned.
            return __WITH__();
        }
        
        internal ConfigSection_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // The node exposes no readable properties, so every key yields null.
            return null;
        }
    }
}
