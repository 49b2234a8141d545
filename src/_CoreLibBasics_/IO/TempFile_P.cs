/*
 * Holds the path of a temporary file as node state. Create, given a node context, asks the system
 * for a fresh temporary file and stores its path in File. CreateDefault builds an instance with an
 * empty path and guards against recursive construction on the same thread. Update only outputs the
 * stored path. __WITH__ either copies or mutates depending on whether the context is immutable.
 */
using System;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _CoreLibBasics_.IO
{

#pragma warning disable CS1591 
[Serializable, ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UuSMtZ8rwuSOMCF3Tf8Rcy"), Name("TempFile")]
[SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]
public sealed class TempFile_P : PatchedObject<TempFile_P> , global::System.IDisposable/* UuOFoZ5aawZQWYM1Je8Jpg: (Node Context, State) */
{

    /// <summary>
    /// Marks the instance CreateDefault is building on this thread, so a nested CreateDefault on
    /// the same thread is reported as recursive instead of recursing again.
    /// </summary>
    [ThreadStatic]
    static TempFile_P __instanceBeingConstructed__;
    
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RX29KTXQRi8N9pwf2RPMy9")]
    public string File = default;
    
    
    [CreateNew]
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NSxui1ElqTRPAHh6Ig9g6L")]
    [ShowCategory(true)]
    [SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]
    [return: Pin(IsState = true)]
    public static TempFile_P Create([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context) 
    {
      // Tags the context with this type's definition ids before the instance is constructed with
      // it.
      Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UuSMtZ8rwuSOMCF3Tf8Rcy");
      var instance = new TempFile_P(Node_Context, NewIdentity());
      return instance.__Create__(Node_Context);
    }
    
    
    [CreateDefault]
    [ElementAttribute]
    [ShowCategory(true)]
    [SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]
    [return: Pin(IsState = true)]
    public static TempFile_P CreateDefault() 
    {
      // A non-null marker here means this call is nested inside another CreateDefault on the same
      // thread.
      if (__instanceBeingConstructed__ != null)
        return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
      try
      {
        var instance = new TempFile_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UuSMtZ8rwuSOMCF3Tf8Rcy"), NewIdentity());
        __instanceBeingConstructed__ = instance;
       return instance.__CreateDefault__();
      }
      finally
      {
        // Cleared in finally so that an exception in __CreateDefault__ does not leave later calls
        // on this thread looking recursive.
        __instanceBeingConstructed__ = null;
      }
    }
    
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QORgXEzMV9eMGFEU9BR5KG")]
    [ShowCategory(true)]
    [SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]
    [return: Pin(IsState = true)]
    public TempFile_P Update([Pin(Name = "File")] out string File_Out) 
    {
      // Returns the path chosen at creation; repeated Update calls never create another file.
      var __result__ = File;

      File_Out = __result__;
      return this;
    }
    
    [SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]/* TempFile */
    [return: Pin(IsState = true)]
    public TempFile_P __Create__([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.OnlyInspector)]global::VL.Core.NodeContext Node_Context) 
    {
      RuntimeHelpers.EnsureSufficientExecutionStack();
      var _this = this;
      // GetTempFileName creates a zero-byte file with a unique name on disk and returns its full
      // path, throwing IOException if it cannot.
      var __result__ = global::System.IO.Path.GetTempFileName();
      _this.File = __result__;
      return _this;
    }
    
    [SmellAttribute(global::VL.Core.SymbolSmell.MinimalContextProblem)]/* TempFile */
    [return: Pin(IsState = true)]
    public TempFile_P __CreateDefault__() 
    {
      var _this = this;
      // The default instance gets an empty path and touches no file.
      _this.File = "";
      return _this;
    }
    
    public void Dispose()
    {
    }

    void IDisposable.Dispose()
    {
      // Makes the app host current, if none is, while the public Dispose runs.
      using (__GetAppHost__().MakeCurrentIfNone())
      {
        Dispose();
      }
    }

    public TempFile_P() : base()
    {
    }

    public TempFile_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
    {
    }

    public TempFile_P(TempFile_P other) : base(other)
    {
      File = other.File;
    }

    /// <summary>
    /// Uses the "File" entry from values when present, otherwise the current File.
    /// </summary>
    protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        => __WITH__(values.GetValueOrExisting("File", ref File)); 

    internal TempFile_P __WITH__(string File)
    {
      var result = this;

      // In an immutable context a changed path yields a copy and this stays untouched; an
      // unchanged path returns this itself.
      if (__GetContext__().IsImmutable)
      {
        if (File != this.File)
        {
          result = new TempFile_P(this)
          {
            File = File
          };
        }
      }
      else
      {
        this.File = File;
      }

      return result;
    }

    protected override object __ReadProperty__(string key)
    {
        if (key == "File")
            return File;
            
        // Any key other than "File" reads as null.
        return null;
    }
}

#pragma warning restore

}
