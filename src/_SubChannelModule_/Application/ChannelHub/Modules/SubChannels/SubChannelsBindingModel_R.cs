/*
 * Holds a binding type and a channel path as a value-like model, built either from given values
 * through Create or as a shared default with an empty path. Create and __Create__ fill a freshly
 * built instance. __With__ and __WITH__ never change the receiver: they return it when nothing
 * differs and otherwise return a copy made by the copy constructor. The read methods copy fields
 * to out parameters and return the same instance, so calls can be chained. Default construction
 * sets a thread-static marker so that nested default requests are reported as recursive.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using VL.Core;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Reactive;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Import;
    using VL.Core.Reactive;

    /// <summary>
    /// The two fields are the whole state. Adding a field means updating the copy constructor,
    /// __With__, __WITH__, __ReadProperty__ and both create paths together, or copies and
    /// comparisons will silently drop it.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Akb4nQeG0byVigCDgMW3Em")]
    [VL.Core.CompilerServices.Name("SubChannelsBindingModel")]
    [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
    public sealed class SubChannelsBindingModel_R : VL.Core.PatchedObject<SubChannelsBindingModel_R>, global::System.IDisposable
    {
        /// <summary>
        /// Holds the default instance that is being set up on this thread. A non-null value at the
        /// start of a default request means the request re-entered, so it is reported as recursive
        /// instead of building another instance. The slot is per thread, so default construction on
        /// other threads does not trip the check.
        /// </summary>
        [global::System.ThreadStatic]
        static SubChannelsBindingModel_R __instanceBeingConstructed__;
        
        
        
        /// <summary>
        /// Filled by the first CreateDefault call and returned by every later one.
        /// </summary>
        static SubChannelsBindingModel_R __DEFAULT__;
        
        
        /// <summary>
        /// Holds default(BindingType) in the default instance. __WITH__ compares it with the
        /// default equality comparer.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "A0R8sSEd5yyNoHAgmx2t0u")]
        [VL.Core.CompilerServices.Name("Binding Type")]
        public VL.Core.Reactive.BindingType Binding_Type;


        /// <summary>
        /// Holds an empty string in the default instance. Create stores whatever it is given, null
        /// included, and __WITH__ compares it with ordinal string equality.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "TsNuCVAZra9PYyCsTdwQnV")]
        [VL.Core.CompilerServices.Name("Channel Path")]
        public string Channel_Path;



        /// <summary>
        /// Create a new SubChannelsBindingModel
        /// </summary>
        /// <param name="Node_Context">(no description available)</param>
        /// <param name="Binding_Type">(no description available)</param>
        /// <param name="Channel_Path">(no description available)</param>
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "PqeAhMl6lBwOeHflXIhlo1")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public static  SubChannelsBindingModel_R Create ([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.Pin(Name = "Binding Type")]VL.Core.Reactive.BindingType Binding_Type_In, [VL.Core.Import.Pin(Name = "Channel Path")]string Channel_Path_In)
        {
            // Tags the context with this type's definition ids and marks it immutable before the
            // instance exists, so the object carries that context from construction.
            Node_Context = Node_Context.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Akb4nQeG0byVigCDgMW3Em").WithIsImmutable(true);
            // Each Create call gets a new identity, so two instances with equal field values still
            // differ in identity.
            SubChannelsBindingModel_R instance = new SubChannelsBindingModel_R(Node_Context, PatchedObject.NewIdentity());
            
            
            // __Create__ writes the inputs into this new instance and returns that same instance.
            return instance.__Create__(Node_Context, Binding_Type_In, Channel_Path_In);
            
        }


        /// <summary>
        /// Create a new default SubChannelsBindingModel
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public static  SubChannelsBindingModel_R CreateDefault()
        {
            
            
            // Builds the default; it uses the same steps as ComputeDefault.
            SubChannelsBindingModel_R __COMPUTE__()
            {
                // A non-null marker means this request re-entered while the default was already
                // being set up on this thread.
                if (__instanceBeingConstructed__ is object)
                {
                    return VL.AppServices.CompilationHelper.ReportRecursive<SubChannelsBindingModel_R>(__instanceBeingConstructed__);
                    
                }
                
                try
                {
                    // The constructor runs first and the marker is assigned afterwards. The marker
                    // is therefore set only while __CreateDefault__ runs.
                    return (__instanceBeingConstructed__ = new SubChannelsBindingModel_R(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Akb4nQeG0byVigCDgMW3Em").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
                    
                }
                finally
                {
                    // Clearing the marker in finally means a failed construction does not make
                    // later calls look recursive.
                    __instanceBeingConstructed__ = null;
                }
            }
            
            // Only the first call computes; every later call returns the cached instance with its
            // single identity.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }


        /// <summary>
        /// Split SubChannelsBindingModel into its members
        /// </summary>
        /// <param name="Binding_Type">(no description available)</param>
        /// <param name="Channel_Path">(no description available)</param>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Cp8jmSHWDPUNyVlwrm3RAz")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(Visibility = VL.Model.PinVisibility.Optional, IsState = true)]
        public  SubChannelsBindingModel_R Split([VL.Core.Import.Pin(Name = "Binding Type")] out VL.Core.Reactive.BindingType Binding_Type_Out, [VL.Core.Import.Pin(Name = "Channel Path")] out string Channel_Path_Out)
        {
            // Split reads both fields into locals and then assigns them to the out parameters. It
            // leaves the instance as it was.
            VL.Core.Reactive.BindingType bindingType = Binding_Type;
            string channelPath = Channel_Path;
            VL.Core.Reactive.BindingType 
            bindingTypeValue = bindingType;
            
            string 
            channelPathValue = channelPath;
            
            
            Binding_Type_Out = bindingTypeValue;
            Channel_Path_Out = channelPathValue;
            // Returning the same instance lets the caller keep passing this state along.
            return this;
        }


        
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "DyNnnWBFUCROKYolf1MlCV")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(Visibility = VL.Model.PinVisibility.Optional, IsState = true)]
        public  SubChannelsBindingModel_R BindingType([VL.Core.Import.Pin(Name = "BindingType")] out VL.Core.Reactive.BindingType BindingType_Out)
        {
            
            // Reads only the binding type; the channel path is left out.
            VL.Core.Reactive.BindingType bindingType = Binding_Type;
            BindingType_Out = bindingType;
return this;
        }


        /// <summary>
        /// SubPath
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "DCNkqGMwas8O5GO8JGC8HJ")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R SubPath()
        {
            // Returns the instance unchanged; it reads and writes no fields.
            return this;
            
            
        }


        
        
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "H0bABr9RGUzQcc5abcr4Tp")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(Visibility = VL.Model.PinVisibility.Optional, IsState = true)]
        public  SubChannelsBindingModel_R ChannelPath([VL.Core.Import.Pin(Name = "ChannelPath")] out string ChannelPath_Out)
        {
            
            // Reads only the channel path. A null is passed through as null.
            string channelPath = Channel_Path;
            ChannelPath_Out = channelPath;
return this;
        }


        /// <summary>
        /// Type
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "LabOrSpwMfJMSQdameuA7T")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R Type()
        {
            // Returns the instance unchanged, with no field access.
            return this;
            
            
        }


        /// <summary>
        /// SubChannelType
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "Io6Tfz8cuYCMTyxZytDlmD")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R SubChannelType()
        {
            // Returns the instance unchanged, with no field access.
            return this;
            
            
        }


        /// <summary>
        /// Set Type
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "LNYOse62xaEQIFX3HnDVgq")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R SetType()
        {
            // Returns the instance unchanged. No field is written, despite the name.
            return this;
            
            
        }


        /// <summary>
        /// SetSubChannelType
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "RsQwA4RYC5oLP2DP194F49")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R SetSubChannelType()
        {
            // Returns the instance unchanged. No field is written.
            return this;
            
            
        }


        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return:  VL.Core.Import.Pin(IsState = true)]
        public  SubChannelsBindingModel_R __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, [VL.Core.Import.Pin(Name = "Binding Type")]VL.Core.Reactive.BindingType Binding_Type_In, [VL.Core.Import.Pin(Name = "Channel Path")]string Channel_Path_In)
        {System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Writes into this instance directly instead of copying. That relies on Create calling
            // it only on an object that has just been built and has not been shared yet.
            SubChannelsBindingModel_R instance = this;
            
            // Both inputs are stored as given, with no validation or normalisation.
            instance.Binding_Type = Binding_Type_In;
            instance.Channel_Path = Channel_Path_In;
            return instance;
            
        }


        [return:  VL.Core.Import.Pin(IsState = true)]
        public SubChannelsBindingModel_R __CreateDefault__()
        {
            SubChannelsBindingModel_R instance = this;
            
            // Sets the binding type to default(BindingType).
            instance.Binding_Type = default;
            // Sets an empty string rather than null, so a ChannelPath read on the default instance
            // gives a non-null value.
            instance.Channel_Path = "";
            return instance;
            
        }


        /// <summary>
        /// Does nothing; the instance holds no resources to release.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the app host current when no host is, then runs Dispose inside that frame. Leaving
        /// the using block disposes the frame afterwards.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
                
            }
        }

        /// <summary>
        /// Leaves Binding_Type at its default and Channel_Path null, unlike __CreateDefault__,
        /// which sets the path to "".
        /// </summary>
        public SubChannelsBindingModel_R()
        { }

        /// <summary>
        /// Passes the context and the identity to the base class without setting any fields.
        /// </summary>
        public SubChannelsBindingModel_R(VL.Core.NodeContext context, uint identity) : base(context, identity)
        { }


        /// <summary>
        /// Used by __WITH__. base(other) takes over the base-class state, then both fields are
        /// copied one by one.
        /// </summary>
        public SubChannelsBindingModel_R(SubChannelsBindingModel_R other) : base(other)
        {
            this.Binding_Type = other.Binding_Type;
            this.Channel_Path = other.Channel_Path;
        }


        /// <summary>
        /// For each field, uses the supplied value if its key is present and otherwise the current
        /// value. For example, values holding only "Channel_Path" = "a/b" keep the current binding
        /// type and pass "a/b" on to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var Binding_Type = global::VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.Reactive.BindingType>(values, "Binding_Type", ref this.Binding_Type);
            var Channel_Path = global::VL.AppServices.CompilationHelper.GetValueOrExisting<string>(values, "Channel_Path", ref this.Channel_Path);
            return __WITH__(Binding_Type, Channel_Path);
            
        }


        internal SubChannelsBindingModel_R __WITH__(VL.Core.Reactive.BindingType Binding_Type, string Channel_Path)
        {
            var instance = this;
            
            // Example: the same binding type and the same path give back this exact instance, with
            // no allocation.
            if (EqualityComparer<VL.Core.Reactive.BindingType>.Default.Equals(Binding_Type, this.Binding_Type)
                && Channel_Path == this.Channel_Path)
                return instance; // No change
            
            // Any difference produces a copy, so the original keeps its old values.
            instance = new SubChannelsBindingModel_R(this);
            
            instance.Binding_Type = Binding_Type;
            instance.Channel_Path = Channel_Path;
            return instance;
        }


        /// <summary>
        /// Keys must match the field names exactly, case included. An unknown key returns null, the
        /// same result as a Channel_Path that is null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Binding_Type")
                return this.Binding_Type;
            if (key == "Channel_Path")
                return this.Channel_Path;
            return null;
        }


        /// <summary>
        /// Runs the same steps as CreateDefault's local function but neither reads nor fills
        /// __DEFAULT__. Each call therefore returns a new instance with a new identity.
        /// </summary>
        internal static SubChannelsBindingModel_R ComputeDefault()
        {
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<SubChannelsBindingModel_R>(__instanceBeingConstructed__);
                
            }
            
            try
            {
                return (__instanceBeingConstructed__ = new SubChannelsBindingModel_R(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "Akb4nQeG0byVigCDgMW3Em").WithIsImmutable(true), PatchedObject.NewIdentity())).__CreateDefault__();
                
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }


    }
    
}
