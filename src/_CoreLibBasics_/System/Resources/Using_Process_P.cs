/*
 * Holds a resource from a provider for as long as that provider input stays the same. Update
 * compares the incoming provider with the one cached in a CacheManager and asks for a new handle
 * only when it differs, and GetResource reads the resource through that cached handle. Update must
 * run before GetResource; until then GetResource yields the null value of T. Disposing the node
 * disposes the cache field, and with it whatever handle is still held.
 */
using System;
using System.Collections.Generic;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive.Object;
using VL.Lib.Reactive;
using System.Reactive.Linq;
using VL.Lib.Collections;
using System.Reactive.Concurrency;
using VL.Lib.Basics.Resources;

using VL.AppServices; // For CompilationHelper.ReportRecursive
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;


namespace _CoreLibBasics_.System.Resources
{
	#region auto-generated code, do not modify

	[Serializable]
	[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="MCMFCOs9VBpYZ8VkkM4kub")]
	[Name("Using (Process)")]
	[Smell((SymbolSmell)8)]
	public sealed class Using_Process_P<T> : global::VL.Core.PatchedObject<Using_Process_P<T>>, IDisposable
	{
		#region initialization

		/// <summary>
		/// Per-thread marker of the instance that CreateDefault is building, so that a nested
		/// CreateDefault call on the same thread is caught as recursion instead of recursing
		/// without end.
		/// </summary>
		[ThreadStatic]
		private static Using_Process_P<T> __instanceBeingConstructed__;
		
		[CreateNew]
		[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="PnFqOrGkpqYLXPxPL6xNEo")]
		[ShowCategory(true)]
		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public static Using_Process_P<T> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// Tags the context with this node's definition ids before the instance is built, so
			// the new instance carries them.
			Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "MCMFCOs9VBpYZ8VkkM4kub");
			var instance = new Using_Process_P<T>(Node_Context, NewIdentity());
			return instance.__Create__(Node_Context);
		}

		[CreateDefault]
		[global::VL.AppServices.CompilerServices.ElementAttribute]
		[ShowCategory(true)]
		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public static Using_Process_P<T> CreateDefault()            
		{
			// A non-null marker means this call is nested inside another CreateDefault on this
			// thread, so the recursion is reported instead of building another instance.
			if (__instanceBeingConstructed__ != null)
				return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

			try
			{
				return (__instanceBeingConstructed__ = new Using_Process_P<T>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "MCMFCOs9VBpYZ8VkkM4kub"), NewIdentity())).__CreateDefault__();
			}
			finally 
			{
				// Clearing the marker in finally keeps a thrown exception from leaving it set,
				// which would make every later CreateDefault on this thread look recursive.
				__instanceBeingConstructed__ = null;
			}        
		}
		#endregion

		#region def update()
		[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="EJ8BhZocvBHNGpmTaybFYn")]
		[ShowCategory(true)]
		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public Using_Process_P<T> Update(
			[Pin(Name = "Input")]
			IResourceProvider<T> Input_In)
		{
    var __nodeContext = this.__GetContext__();
    var __shared__ = __slot_So7zdJZNg5qON5GBHy5NKQ;
    var __inputs__ = Input_In;
    var __outputChanged__ = 0;
    var __cache = __cache_OUBzuDBATqfPlI6XWF7xK5;
    // With no cache yet, a fresh one is created with default outputs, so the first Update always
    // sees its input as changed.
    if (__cache == null) 
    	__cache = new CacheManager<ValueTuple<IResourceProvider<T>>, ValueTuple<IResourceHandle<T>>>((default));
    
    var __currentInputs__ = ValueTuple.Create(__inputs__);
    var __currentOutputs__ = __cache.Outputs;
    // __outputChanged__ is always 0 here, so only a change of the provider decides whether a new
    // handle is taken.
    if ((__outputChanged__ != 0) || (__cache.InputsChanged(__currentInputs__)))
    {
    	// Because the static slot is true, the previous handle is disposed before a new one is
    	// taken. For example, switching from provider A to provider B releases A's handle and then
    	// calls GetHandle on B.
    	if (__shared__)
    		__cache.DisposeOutputs();
    
    	Primitive.Object._Operations_.IsAssigned(__inputs__, out var __isAssigned__, out var __isNotAssigned__);
    	// An unassigned provider yields a null handle, so after the input is cleared GetResource
    	// returns the null value of T.
    	var __newOutput__ = __isAssigned__ ? __inputs__.GetHandle() : null;
    	__currentOutputs__ = ValueTuple.Create(__newOutput__);
    	__cache = __cache.Update(__currentInputs__, __nodeContext.IsImmutable, __shared__, default, __currentOutputs__);
    }
    else
    {
    	// Unchanged input keeps the current handle; the cache still gets the inputs and the
    	// immutability and slot flags.
    	__cache.Update(__currentInputs__, __nodeContext.IsImmutable, __shared__);
    }
    var __result__ = this;
    
    
    // In an immutable context a changed cache goes into a copy of this node and this instance is
    // left untouched; otherwise the field is overwritten in place.
    if (__GetContext__().IsImmutable)
    	__result__ = Equals(__cache, __cache_OUBzuDBATqfPlI6XWF7xK5) ? __result__ : new Using_Process_P<T>(this) { __cache_OUBzuDBATqfPlI6XWF7xK5 = __cache};
    else
    	__cache_OUBzuDBATqfPlI6XWF7xK5 = __cache;
    
		       return __result__;
		}
		#endregion

			#region def GetResource()
		[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="F33QzbNKYtbNWU3vyLLvwH")]
		[ShowCategory(true)]
		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public Using_Process_P<T> GetResource([Pin(Name = "Resource")] out T Resource_Out)
		{
 // Reading from a fresh, unstored cache when none exists keeps this method from creating state:
 // the handle it finds is then null.
 var __cache = __cache_OUBzuDBATqfPlI6XWF7xK5;
 if (__cache == null) 
   __cache = new CacheManager<ValueTuple<IResourceProvider<T>>, ValueTuple<IResourceHandle<T>>>((default)); 
 var __handle__ = __cache.Outputs.Item1;
 Primitive.Object._Operations_.IsAssigned(__handle__, out var __isAssigned__, out var __isNotAssigned__);
 Primitive.Object._Operations_.NULL<T>(out var __null__);
 Resource_Out = __isAssigned__ ? __handle__.Resource : __null__;
			return this;
		}
		#endregion

		#region private utilities
		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public Using_Process_P<T> __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
		{
    // Guards against stack overflow when a deep chain of nodes is being created.
    global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    var result = this;
    result.__cache_OUBzuDBATqfPlI6XWF7xK5 = null;
    return result;
    }

		[Smell((SymbolSmell)12)]
		[return: Pin(IsState = true)]
		public Using_Process_P<T> __CreateDefault__()
		{
    var result = this;
    result.__cache_OUBzuDBATqfPlI6XWF7xK5 = null;
    return result;
    }
		#endregion

		#region Dispose
		public void Dispose()
		{
			try 			{
			}
			finally 
			{
				// The cache field is disposed by a shielded call, which carries the held handle's
				// release with it.
				CompilationHelper.ShieldedDisposeForManagedFields(__cache_OUBzuDBATqfPlI6XWF7xK5);
			}
		}

		void IDisposable.Dispose()
		{
			// Makes this node's app host current for the dispose if no host is current yet.
			using (AppHost.Frame __frame__ = __GetAppHost__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}
		#endregion

		[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="OUBzuDBATqfPlI6XWF7xK5", IsManaged=true, IsAutoGenerated=true) ]
  public CacheManager<ValueTuple<IResourceProvider<T>>, ValueTuple<IResourceHandle<T>>> __cache_OUBzuDBATqfPlI6XWF7xK5; 

[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="So7zdJZNg5qON5GBHy5NKQ", IsAutoGenerated=true) ]
     public static bool __slot_So7zdJZNg5qON5GBHy5NKQ = true; 

 		#region ctor/copy
		public Using_Process_P() { }
		public Using_Process_P(NodeContext context, uint identity) : base(context, identity) { }

		public Using_Process_P(Using_Process_P<T> other)
			: base(other)
		{
			// The copy shares the same cache reference, so both instances point to one handle
			// until one of them replaces its cache.
			this.__cache_OUBzuDBATqfPlI6XWF7xK5 = other.__cache_OUBzuDBATqfPlI6XWF7xK5;
		}
		#endregion

		#region __With__
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
    // Takes the cache value from the dictionary if present, else keeps the current one, then
    // applies it through __WITH__.
    return __WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_OUBzuDBATqfPlI6XWF7xK5", ref this.__cache_OUBzuDBATqfPlI6XWF7xK5)); 
		}

		internal Using_Process_P<T> __WITH__(CacheManager<ValueTuple<IResourceProvider<T>>, ValueTuple<IResourceHandle<T>>> __cache_OUBzuDBATqfPlI6XWF7xK5)
		{
    var result = this;
    
    // Same copy-on-write rule as in Update: immutable contexts get a new instance only when the
    // cache actually differs.
    if (__GetContext__().IsImmutable)
    	result = Equals(__cache_OUBzuDBATqfPlI6XWF7xK5, this.__cache_OUBzuDBATqfPlI6XWF7xK5) ? result : new Using_Process_P<T>(this) { __cache_OUBzuDBATqfPlI6XWF7xK5 = __cache_OUBzuDBATqfPlI6XWF7xK5};
    else
    	this.__cache_OUBzuDBATqfPlI6XWF7xK5 = __cache_OUBzuDBATqfPlI6XWF7xK5;
    
    return result;
    }

		protected override object __ReadProperty__(string key)
		{
			// The cache is the only readable property; any other key yields null.
			if (key == "__cache_OUBzuDBATqfPlI6XWF7xK5") return __cache_OUBzuDBATqfPlI6XWF7xK5;
			return null;
		}

		#endregion
	}
	#endregion
}
