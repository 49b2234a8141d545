/*
 * Supplies default values for the sub-channel module's types and defines a stateless application
 * object. The struct and the static lookup class only build defaults. Each of their overloads is
 * chosen by the type of its out parameter and hands the work to a library operation or to the
 * target type's own static CreateDefault. SubChannelModuleApplication_P holds no fields of its
 * own, so creating, updating, copying or disposing it leaves its state as it was. Its only shared
 * state is a per-thread slot that CreateDefault uses to catch re-entrant construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using VL.Lib.Collections;

#pragma warning disable 1591, 105
// ReSharper disable All
namespace _SubChannelModule_
{
    #region Implementations
    
    /// <summary>
    /// Implements the adaptive default interface for three types: an observable of spreads, a
    /// spread, and PropertyChangedEventArgs. Because all three methods are named CreateDefault and
    /// differ only in the out parameter's type, the caller's declared variable type decides which
    /// one runs.
    /// </summary>
    public struct __AdaptiveImplementations__M9dWAzkiLFaOBsdAafTlsS : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IObservable<VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>>>,
      _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>>,
      _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.ComponentModel.PropertyChangedEventArgs>
    {
        /// <summary>
        /// Takes its default observable from the reactive library's generic CreateDefault
        /// operation, with the spread of binding models as the element type.
        /// </summary>
        public static void CreateDefault(out System.IObservable<VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>> Output_Out)
        {
            {
                var __instance__ = default(System.IObservable<VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>>);
                __instance__ = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>>();
                Output_Out = __instance__;
            }
        }
        
        /// <summary>
        /// Takes its default spread from the collections library's generic CreateDefault operation
        /// for the binding model element type.
        /// </summary>
        public static void CreateDefault(out VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R> Output_Out)
        {
            {
                var __instance__ = default(VL.Lib.Collections.Spread<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>);
                __instance__ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R>();
                Output_Out = __instance__;
            }
        }
        
        /// <summary>
        /// Unlike the two overloads above, this one has the library fill the local through an out
        /// parameter rather than returning it, then copies it into Output_Out.
        /// </summary>
        public static void CreateDefault(out System.ComponentModel.PropertyChangedEventArgs Output_Out)
        {
            {
                var __instance__ = default(System.ComponentModel.PropertyChangedEventArgs);
                _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.ComponentModel.PropertyChangedEventArgs>(out __instance__);
                Output_Out = __instance__;
            }
        }
    }
    
    /// <summary>
    /// Static counterpart that produces defaults for the module's own types. Each overload simply
    /// forwards to that type's static CreateDefault. A new type needs its own overload here,
    /// otherwise callers asking for it find no matching method.
    /// </summary>
    public static class __AdaptiveNodeLookup__M9dWAzkiLFaOBsdAafTlsS
    {
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsModule_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsModule_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsModule_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannels_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannels_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannels_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBindingModel_R.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        /// <summary>
        /// ChannelManager_C is nested under SubChannelsBinding, so its full path is one level
        /// deeper than the sibling types above.
        /// </summary>
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels_C Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels_C);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels_C.CreateDefault();
                Output_Out = __instance__;
            }
        }
        
        public static void CreateDefault(out _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelBindingModel_ResolvedChannel_R Output_Out)
        {
            {
                var __instance__ = default(_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelBindingModel_ResolvedChannel_R);
                __instance__ = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelBindingModel_ResolvedChannel_R.CreateDefault();
                Output_Out = __instance__;
            }
        }
    }
    #endregion Implementations
}
namespace _SubChannelModule_.Application.ChannelHub.Modules
{
    /// <summary>
    /// The DocumentId and PersistentId in this attribute are the same strings passed to
    /// WithDefinitionId in Create and CreateDefault. If one is changed, the others must change with
    /// it to keep the definition identity consistent.
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.CompilerServices.NameAttribute("SubChannelModuleApplication")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "A9sQVSdevS6YmgjXTUJvYB")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    [global::VL.Core.Import.CategoryAttribute("Application.ChannelHub.Modules")]
    public sealed class SubChannelModuleApplication_P : global::VL.Core.PatchedObject<SubChannelModuleApplication_P>, global::System.IDisposable
    {
        
        
        /// <summary>
        /// Builds an instance for an explicit node context. The context is first tagged with this
        /// definition's ids, the object then gets a fresh identity, and __Create__ runs last and
        /// returns the result.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "CPjqaGO113jPocorJ7hdE9")]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static SubChannelModuleApplication_P Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) 
        {
            Node_Context = Node_Context.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "A9sQVSdevS6YmgjXTUJvYB");
            var result = new SubChannelModuleApplication_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Marked ThreadStatic so each thread has its own slot. A construction in progress on one
        /// thread is therefore never seen as recursion by CreateDefault on another thread.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static SubChannelModuleApplication_P __instanceBeingConstructed__;
        
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static SubChannelModuleApplication_P CreateDefault() 
        {
            // A non-null slot means CreateDefault was re-entered on this thread while an instance
            // was still being built. The half-built instance goes to ReportRecursive instead of
            // starting an endless chain of constructions.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // No context is passed in, so the instance is bound to NodeContext.CurrentRoot,
                // tagged with the same definition ids that Create uses.
                var result = new SubChannelModuleApplication_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "A9sQVSdevS6YmgjXTUJvYB"), global::VL.Core.PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = result;
                return result.__CreateDefault__();
            }
            finally
            {
                // Clearing the slot in finally matters even when __CreateDefault__ throws. Without
                // it, every later call on this thread would be reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "F4CiIuwbKLVQCMVruCdLWc")]
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public SubChannelModuleApplication_P Update() 
        {
            // No state is kept, so Update has nothing to advance and returns the same instance.
            var __retval__ = this;
            return __retval__;
        }
        
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public SubChannelModuleApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) 
        {
            // Throws InsufficientExecutionStackException when little stack remains. Deeply nested
            // creation then fails with an exception that can be caught, rather than a stack
            // overflow that ends the process.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [return: global::VL.Core.Import.PinAttribute(IsState=true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public SubChannelModuleApplication_P __CreateDefault__() 
        {
            // Nothing needs initializing, so the default path returns the instance as constructed.
            return this;
        }
        
        
        #region Dispose
        /// <summary>
        /// Clean up.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Explicit interface path. If no app host is current, the instance's own host is made
        /// current around the public Dispose, and the using block restores the previous state
        /// afterwards.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var x = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #endregion
        
        /// <summary>
        /// Parameterless constructor; it leaves context and identity to the base class defaults.
        /// </summary>
        public SubChannelModuleApplication_P()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault, which pass in the tagged node context and a fresh
        /// identity for the base class to hold.
        /// </summary>
        public SubChannelModuleApplication_P(global::VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor; all copying happens in the base class, since this type has no fields
        /// of its own.
        /// </summary>
        public SubChannelModuleApplication_P(SubChannelModuleApplication_P other) : 
                base(other)
        {
        }
        
        /// <summary>
        /// Receives property values keyed by name. With no properties to set, every entry is
        /// ignored and the call returns the current instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal SubChannelModuleApplication_P __WITH__()
        {
            // Returns this, not a copy. With no fields, a new instance would be indistinguishable
            // from the current one anyway.
            var result = this;
            return result;
        }

        /// <summary>
        /// Lookup of a property by name. No keys are defined, so every key falls through to the
        /// default branch.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                default:
                    // For the object return type the default is null, so any key, including an
                    // unknown or empty one, reads as null.
                    return default;
            }
        }
    }
    #region Dummies
    #endregion Dummies
}
#pragma warning restore 1591, 105
