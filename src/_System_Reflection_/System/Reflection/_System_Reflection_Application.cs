/*
 * A stateless VL patched-object type for the System.Reflection category, plus a static operation
 * that returns the executing assembly. Create stamps the node context with the type's definition
 * ids, builds an instance with a fresh identity and hands it to __Create__. CreateDefault builds
 * from the current root context instead and uses a per-thread field to catch recursive default
 * construction. Update, the __With__ form and the instance factories all return the same instance,
 * because the type holds no fields to change.
 */
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection
{
    /// <summary>
    /// The attributes mark the type as internal in the VL node browser, place it under the
    /// System.Reflection category and tie it to its document and persistent ids.
    /// </summary>
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
    [VL.Core.Import.Category("System.Reflection")]
    [VL.Core.CompilerServices.Name("System.ReflectionApplication")]
    [VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "MN1zJofPa80GvqlsgiCOv4")]
    [global::System.Serializable]
    public sealed class System_ReflectionApplication_P : VL.Core.PatchedObject<System_ReflectionApplication_P>, global::System.IDisposable
    {

        #region Create Create DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=GIKBuC0mLmWMmOhN6Ew1A2/0.7.750-g0037adbd8d
        [VL.Core.CompilerServices.CreateNew()]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.AppServices.CompilerServices.Element(@DocumentId = "LiIPinoB4LjLRms7uZqVID", @PersistentId = "GIKBuC0mLmWMmOhN6Ew1A2")]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static System_ReflectionApplication_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            // The definition ids are attached to the context before construction, so the instance
            // records which definition created it.
            Node_Context = Node_Context.WithDefinitionId("LiIPinoB4LjLRms7uZqVID", "MN1zJofPa80GvqlsgiCOv4");
            var that = new System_ReflectionApplication_P(Node_Context, NewIdentity());
            // __Create__ returns the same instance, so the caller gets the object built just
            // above.
            return that.__Create__(Node_Context);
        }
        #endregion Create


        #region CreateDefault DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=MN0dCnpOh71NdoghiwHCa7 
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.AppServices.CompilerServices.Element]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static System_ReflectionApplication_P CreateDefault()
        {
            // The field is thread-static, so a non-null value means this thread is already inside
            // CreateDefault for this type. Re-entering is reported through the helper rather than
            // recursing without end.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<System_ReflectionApplication_P>(__instanceBeingConstructed__);
            try
            {
                // The new instance is stored in the guard field before __CreateDefault__ runs, so
                // any nested CreateDefault call made during that step sees it.
                return (__instanceBeingConstructed__ = new System_ReflectionApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("LiIPinoB4LjLRms7uZqVID", "MN1zJofPa80GvqlsgiCOv4"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clearing the guard in finally also covers a failed construction, so later calls
                // on this thread are not reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        #endregion CreateDefault


        #region Update DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=USCRtM0PGEwOea8fBPXmSC/0.7.750-g0037adbd8d
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.AppServices.CompilerServices.Element(@DocumentId = "LiIPinoB4LjLRms7uZqVID", @PersistentId = "USCRtM0PGEwOea8fBPXmSC")]
        [return: Pin(IsState=true)]
        public System_ReflectionApplication_P Update()
        {
            // Nothing is recomputed; the state pin simply passes the instance through.
            return this;
        }
        #endregion Update


        #region __Create__ Create DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=GIKBuC0mLmWMmOhN6Ew1A2/0.7.750-g0037adbd8d
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState=true)]
        public System_ReflectionApplication_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // which turns runaway recursion into a catchable error instead of a process-ending
            // stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this; // Create 
        }
        #endregion __Create__ Create


        #region __CreateDefault__ CreateDefault DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=MN0dCnpOh71NdoghiwHCa7 
        [global::VL.Core.Import.Smell(global::VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState=true)]
        public System_ReflectionApplication_P __CreateDefault__()
        {
            return this; // CreateDefault 
        }
        #endregion __CreateDefault__ CreateDefault


        #region Dispose Object 
        public void Dispose()
        {
        }
        /// <summary>
        /// Disposal through the interface runs the public Dispose, which is empty, inside an
        /// app-host scope.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone only installs this instance's app host when no host is current,
            // and the using block ends that scope after Dispose returns.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #endregion Dispose


        #region Constructors Constructors DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=MN0dCnpOh71NdoghiwHCa7/0.7.750-g0037adbd8d
        public System_ReflectionApplication_P()
            :base()
        {
        }
        
        public System_ReflectionApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public System_ReflectionApplication_P(System_ReflectionApplication_P other) : base(other)
        {
        }
        #endregion Constructors


        #region Type Utils DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=MN0dCnpOh71NdoghiwHCa7
        /// <summary>
        /// One slot per thread, so default construction on different threads never interferes with
        /// the recursion check.
        /// </summary>
        [ThreadStatic]
        static System_ReflectionApplication_P __instanceBeingConstructed__;
        #endregion Type Utils DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=MN0dCnpOh71NdoghiwHCa7 


        #region Interface methods 
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because the type has no properties to copy, so the
            // result is this same instance.
            return __WITH__();
        }
        #region __With__ form 
        internal System_ReflectionApplication_P __WITH__()
        {
            return this;
        }
        #endregion __With__ form
        #endregion Interface methods

        protected override object __ReadProperty__(string key)
        {
            // Every key yields null, since there are no properties to read.
            return null;
        }
    }
}
namespace _System_Reflection_.System.Reflection.Assembly
{
    public static class _Operations_
    {
        #region CreateDefault Create DocumentId=LiIPinoB4LjLRms7uZqVID/PersistentId=GrW6cu9dTogNgvaqFPc7fQ/0.7.750-g0037adbd8d
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.Core.CompilerServices.ShowCategory(false)]
        [VL.AppServices.CompilerServices.Element(@DocumentId = "LiIPinoB4LjLRms7uZqVID", @PersistentId = "GrW6cu9dTogNgvaqFPc7fQ")]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Advanced)]
        [return: VL.Core.Import.Pin(IsState=true, Name="Output")]
        public static global::System.Reflection.Assembly CreateDefault()
        {
            // GetExecutingAssembly returns the assembly that contains this method's compiled code,
            // not the assembly of whatever called it.
            return global::System.Reflection.Assembly.GetExecutingAssembly();
        }
        #endregion CreateDefault
    }

}
