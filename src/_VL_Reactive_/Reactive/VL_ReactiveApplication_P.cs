/*
 * Defines a stateless node type in the Reactive category. Create stamps the given node context
 * with the definition ids, while CreateDefault uses the current root context behind a per-thread
 * guard against re-entrant construction. Update, the With override and the property read hold no
 * fields, so each returns this instance or null. Disposing through IDisposable makes the app host
 * current if none is, then runs the empty public Dispose.
 */
namespace _VL_Reactive_.Reactive
{
    #nullable enable
	 /// <summary>
	 /// VL.ReactiveApplication
	 /// </summary>
	 [VL.Core.Import.Category("Reactive")]
	 [VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 [global::VL.AppServices.CompilerServices.Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "IgzHi8eiPBQUIwdTcI9ikq")]
	 [System.Serializable]
	 [VL.Core.CompilerServices.Name("VL.ReactiveApplication")]
	 public sealed class VL_ReactiveApplication_P : VL.Core.PatchedObject<VL_ReactiveApplication_P>, System.IDisposable
	 {
	 	///<summary>
	 	/// VL.ReactiveApplication
	 	///</summary>
	 	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 	[return:VL.Core.Import.Pin(IsState = true)]
	 	///<param name="Node_Context"></param>
	 	[VL.Core.CompilerServices.ShowCategory(true)]
	 	[VL.Core.CompilerServices.CreateNew]
	 	[global::VL.AppServices.CompilerServices.Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "BrOQjqGY7mKPxM4iqHpWip")]
	 	public static VL_ReactiveApplication_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
	 	{
	 		// Tags the context with this definition's document and persistent ids before it is
	 		// passed to the constructor, so the instance is tied to this definition.
	 		Node_Context = Node_Context.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "IgzHi8eiPBQUIwdTcI9ikq");
	 		var __instance__ = new VL_ReactiveApplication_P(Node_Context, NewIdentity());
	 		return __instance__.__Create__(Node_Context);
	 	}
	 	
	 	///<summary>
	 	/// VL.ReactiveApplication
	 	///</summary>
	 	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 	[return:VL.Core.Import.Pin(IsState = true)]
	 	[VL.Core.CompilerServices.ShowCategory(true)]
	 	[global::VL.AppServices.CompilerServices.Element]
	 	[VL.Core.CompilerServices.CreateDefault]
	 	public static VL_ReactiveApplication_P CreateDefault()
	 	{
	 		// A re-entrant call on the same thread, made while a default instance is still being
	 		// built, returns the result of ReportRecursive instead of constructing a second
	 		// instance.
	 		if (__instanceBeingConstructed__ is not null)
	 			return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
	 		
	 		try
	 		{
	 			return (__instanceBeingConstructed__ = new VL_ReactiveApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "IgzHi8eiPBQUIwdTcI9ikq"), NewIdentity())).__CreateDefault__();
	 		}
	 		finally
	 		{
	 			// Runs even if construction throws, so the guard is cleared and later calls on
	 			// this thread are not treated as recursive.
	 			__instanceBeingConstructed__ = null;
	 		}
	 	}
	 	
	 	/// <summary>
	 	/// ThreadStatic gives each thread its own guard, so default construction on one thread does
	 	/// not trip the check on another.
	 	/// </summary>
	 	[System.ThreadStatic]
	 	private static VL_ReactiveApplication_P? __instanceBeingConstructed__;
	 	///<summary>
	 	/// VL.ReactiveApplication
	 	///</summary>
	 	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 	[return:VL.Core.Import.Pin(IsState = true)]
	 	[VL.Core.CompilerServices.ShowCategory(true)]
	 	[global::VL.AppServices.CompilerServices.Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "EbrCL4W0ppyPEoBdeU3vYY")]
	 	public VL_ReactiveApplication_P Update()
	 	{
	 		// No state is updated, so each call hands back the same instance.
	 		var __result__ = this;
	 		return __result__;
	 	}
	 	
	 	///<summary>
	 	/// VL.ReactiveApplication Constructor
	 	///</summary>
	 	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 	[return:VL.Core.Import.Pin(IsState = true)]
	 	///<param name="Node_Context"></param>
	 	public VL_ReactiveApplication_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
	 	{
	 	    // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
	 	    // deeply nested creation fails with an exception rather than a stack overflow.
	 	    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
	 		return this;
	 	}
	 	
	 	///<summary>
	 	/// VL.ReactiveApplication Constructor
	 	///</summary>
	 	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Immature)]
	 	[return:VL.Core.Import.Pin(IsState = true)]
	 	public VL_ReactiveApplication_P __CreateDefault__()
	 	{
	 		return this;
	 	}
	 	
	 	public void Dispose()
	 	{
	 		try {}
	 		finally
	 		{
	 		}
	 	}
	 	
	 	void System.IDisposable.Dispose()
	 	{
	 	    // Makes this object's app host current only if no host is current, and the returned
	 	    // scope is disposed after Dispose returns.
	 	    using var _appHost_ = __GetAppHost__().MakeCurrentIfNone();
	 			Dispose();
	 		}
	 	
	 	public VL_ReactiveApplication_P()
	 	{
	 	}
	 	public VL_ReactiveApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
	 	{
	 	}
	 	public VL_ReactiveApplication_P(VL_ReactiveApplication_P other) : base(other)
	 	{
	 	}
	 	
	 	protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
	 	{
	 		// The values dictionary is ignored because the type has no properties to replace, so
	 		// the result is this same instance.
	 		return __WITH__();
	 	}
	 	#nullable disable
	 	internal VL_ReactiveApplication_P __WITH__()
	 	{
	 		var x = this;
	 		return x;
	 	}
	 	#nullable restore
	 	protected override object? __ReadProperty__(string key)
	 	{
	 		// With no properties, every key reads as null.
	 		return null;
	 	}
	 }}
