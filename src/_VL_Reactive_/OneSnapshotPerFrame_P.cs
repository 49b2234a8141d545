/*
 * Gives a reactive channel one open change block per Update call: each call ends the block that
 * the previous call began and then begins a new one on the same channel, which it passes through
 * unchanged. The abstract OneSnapshotPerFrame_P<T2> holds the entry points Create, CreateDefault
 * and IDisposable.Dispose. These build or drive the sealed OneSnapshotPerFrame_P<T2, AdC> through
 * its overrides __Create__, __CreateDefault__, Update and Dispose_. Between calls the instance
 * keeps the blocker returned by BeginChange, plus a Do_P node and a CustomRegion that run the step
 * disposing the previous blocker. Create or CreateDefault must run before Update, and Dispose_
 * ends whatever block is still open.
 */
#pragma warning disable 612, 618

namespace _VL_Reactive_
{
	namespace Reactive.Channel
	{
		namespace OneSnapshotPerFrameDocumentedNamespace
		{
			/// <summary>
			/// OneSnapshotPerFrame_P
			/// </summary>
			[System.Serializable]
			[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"S6UjEP5BgCoNLpP61U0GUV")]
			[global::VL.Core.CompilerServices.NameAttribute(@"OneSnapshotPerFrame")]
			[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
			[global::VL.Core.CompilerServices.AdaptiveTypeAttribute(typeof(OneSnapshotPerFrame_P<,>))]
			public abstract class OneSnapshotPerFrame_P<T2> : global::VL.Core.PatchedObject<global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2>>, global::System.IDisposable
				where T2 : global::VL.Lib.Reactive.IChannel
			{
				/// <summary>
				/// Per-thread marker for the default instance that CreateDefault is building. It is
				/// non-null only while that call is on the stack, so a nested CreateDefault of the
				/// same closed type on the same thread can be detected.
				/// </summary>
				[System.ThreadStaticAttribute]
				private static global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __instanceBeingConstructed__;
				
				/// <summary>
				/// __Create__
				/// </summary>
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public abstract global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __Create__<AdM>([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>;
				
				/// <summary>
				/// Update
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"SdlQ9CVNgUKPZzCNscekW9")]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public abstract global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> Update<AdM>([global::VL.Core.Import.Pin(Name = "Channel")] T2 Channel_In, [global::VL.Core.Import.Pin(Name = "Channel")] out T2 Channel_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>;
				
				/// <summary>
				/// Dispose
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"LYvuM7vnZvqNEGVDGSE9H4")]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.CompilerServices.NameAttribute(@"Dispose")]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public abstract global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> Dispose_();
				
				/// <summary>
				/// __CreateDefault__
				/// </summary>
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public abstract global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __CreateDefault__<AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>;
				
				/// <summary>
				/// These constructors only forward to PatchedObject. Create and CreateDefault use
				/// the context-and-identity one through the sealed subclass, and the sealed copy
				/// constructor chains to the copy one.
				/// </summary>
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(){}
				
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity){}
				
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> other) : base(other){}
				
				/// <summary>
				/// Create
				/// </summary>
				[global::VL.Core.CompilerServices.CreateNewAttribute()]
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"Smy6G77XDp8QRnFKbFSF6B")]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public static global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> Create<AdM>([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
				{
					// Tags the context with this node's definition ids before the instance is
					// built. Both the instance and the sub-context that __Create__ makes for the
					// Do_P derive from the tagged context.
					Node_Context = Node_Context.WithDefinitionId(@"AeLw27X3UZTPbUKzkJqoag", @"S6UjEP5BgCoNLpP61U0GUV");
					// A fresh identity from PatchedObject.NewIdentity goes to the sealed subclass
					// closed over AdM. __Create__ then fills that instance's fields and returns
					// the same instance.
					return new global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2, AdM>(Node_Context, global::VL.Core.PatchedObject.NewIdentity()).__Create__<AdM>(Node_Context);
				}
				
				/// <summary>
				/// CreateDefault
				/// </summary>
				[global::VL.Core.CompilerServices.CreateDefaultAttribute()]
				[global::VL.AppServices.CompilerServices.ElementAttribute()]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public static global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> CreateDefault<AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
				{
					// If this is re-entered while a default of this type is under construction on
					// this thread, the half-built instance goes to ReportRecursive instead of a
					// second construction starting.
					if(__instanceBeingConstructed__ != null)
					{
						return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
					}
					try
					{
						// Unlike Create, no caller context is given here, so the context is
						// derived from NodeContext.CurrentRoot.
						var __Node_Context__ = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId(@"AeLw27X3UZTPbUKzkJqoag", @"S6UjEP5BgCoNLpP61U0GUV");
						var __Node_Identity__ = global::VL.Core.PatchedObject.NewIdentity();
						
						var __defaultInstance__ = new global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2, AdM>(__Node_Context__, __Node_Identity__);
						// Set after the constructor returns and before __CreateDefault__ runs, so
						// any nested CreateDefault of this closed type reached from there sees the
						// marker.
						__instanceBeingConstructed__ = __defaultInstance__;
						return __defaultInstance__.__CreateDefault__<AdM>();
					}
					finally
					{
						// Cleared in finally so that a throwing __CreateDefault__ does not leave
						// the marker set, which would make later calls on this thread report
						// recursion.
						__instanceBeingConstructed__ = null;
					}
				}
				
				void global::System.IDisposable.Dispose()
				{
					// When no app host is current, this makes the host of this object current for
					// the duration of Dispose_. The frame is disposed when Dispose_ returns or
					// throws.
					using(var frame = base.__GetAppHost__().MakeCurrentIfNone())
					{
						Dispose_();
					}
				}
			}
			
			[global::System.Serializable]
			[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"S6UjEP5BgCoNLpP61U0GUV")]
			[global::VL.Core.CompilerServices.PrivateImplAttribute()]
			internal sealed class OneSnapshotPerFrame_P<T2, AdC> : global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2>
				where T2 : global::VL.Lib.Reactive.IChannel
				where AdC : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
			{
				/// <summary>
				/// This string and the next one hold the text of the two patch comments placed
				/// beside the steps in Update.
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"BvO9MXK8sd3M8sXP80WZxx", IsAutoGenerated = true)]
				public static string __slot_BvO9MXK8sd3M8sXP80WZxx = "first finish the latest change and block. this should lead to a push";
				
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"Mt11ExMOPq2MskKAhBgkOL", IsAutoGenerated = true)]
				public static string __slot_Mt11ExMOPq2MskKAhBgkOL = "then start a new one";
				
				/// <summary>
				/// Change block opened by the last Update through BeginChange. It is null after
				/// __Create__ or __CreateDefault__ until the first Update. Each Update passes it
				/// into the region for disposal before replacing it, and Dispose_ disposes whatever
				/// block is left.
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"TTlZ7F0fQEiOkas4jhdvXy")]
				public System.IDisposable blocker;
				
				/// <summary>
				/// Do node that receives the custom region on every Update. It is set in __Create__
				/// or __CreateDefault__ and disposed in Dispose_.
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"DFZLHZZb7CBPufXe3VEkHA", IsAutoGenerated = true, IsManaged = true)]
				public global::_CoreLibBasics_.Control.Do_P __p_DFZLHZZb7CBPufXe3VEkHA;
				
				/// <summary>
				/// Holds the region's declared inputs, link and patch delegates. It is null until
				/// the first Update creates it, and later calls reuse it.
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true)]
				public global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_DFZLHZZb7CBPufXe3VEkHA;
				
				/// <summary>
				/// Update
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"SdlQ9CVNgUKPZzCNscekW9")]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public override global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> Update<AdM>([global::VL.Core.Import.Pin(Name = "Channel")] T2 Channel_In, [global::VL.Core.Import.Pin(Name = "Channel")] out T2 Channel_Out)
				{
					{
						// Captured once so that the region delegates restore their state object
						// with this node's context.
						var nc_16 = base.__GetContext__();
						var __p_DFZLHZZb7CBPufXe3VEkHA = this.__p_DFZLHZZb7CBPufXe3VEkHA;
						// Created lazily on the first Update. Later calls reuse the stored region,
						// so its patch state persists from call to call.
						var __customRegion_DFZLHZZb7CBPufXe3VEkHA = this.__customRegion_DFZLHZZb7CBPufXe3VEkHA ?? new global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.newPatchSymbol = 22887518;
						
						// Between BeginChanges and EndChanges the region is declared with one T2
						// input, one T2 output and one IDisposable incoming link, all at index 0.
						// It is also given this call's values: Channel_In as the input and the
						// stored blocker as the link.
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.BeginChanges();
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.AddInput(@"", typeof(T2), 0, false);
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.AddIncomingLink(typeof(global::System.IDisposable), 0);
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.AddOutput(@"", typeof(T2), 0, false);
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.SetInputValues(new object[]{ Channel_In });
						// The link value is the field as it stands before this call, that is, the
						// blocker opened by the previous Update, or null on the first call.
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.SetIncomingLinkValues(new object[]{ blocker });
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.EndChanges();
						
						// Updator for an existing patch: it disposes the incoming blocker,
						// forwards the channel unchanged as output 0 and carries the empty state
						// object through.
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.PatchUpdator = new global::VL.AppServices.CompilerServices.CustomRegion.RegionPatchUpdator(
							(object stateInput_7, global::System.Collections.Generic.IReadOnlyList<object> inputs_8, global::System.Collections.Generic.IReadOnlyList<object> incomingLinks_9, out object stateOutput_10, out global::VL.Lib.Collections.Spread<object> outputs_11) =>
							{
								using(var frame = __GetAppHost__().MakeCurrentIfNone())
								{
									// Index 0 matches the single AddInput and AddIncomingLink
									// declarations. The cast holds because input 0 was declared as
									// T2 and fed Channel_In.
									var push_5 = (T2)inputs_8[0];
									var __incomingLinks_9 = incomingLinks_9[0];
									
									var s = global::VL.AppServices.CompilationHelper.Restore<OneSnapshotPerFrame_P<T2, AdC>.__JvEW6tHBoihOCvjOL89cq9>(stateInput_7, nc_16);
									// first finish the latest change and block. this should lead to a push
									global::_CoreLibBasics_.Primitive.IDisposable._Operations_.TryDispose_Instance(__incomingLinks_9, out var didDispose_5);
									// The channel is forwarded as is, so output 0 is the same
									// channel object that came in as Channel_In.
									var pull_11 = push_5;
									
									// The restored state has no fields, so storing it back leaves
									// the region state unchanged between updates.
									stateOutput_10 = s;
									outputs_11 = (global::VL.Lib.Collections.Spread<object>)global::VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{ pull_11 });
								}
							});
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.PatchDisposer = new global::VL.AppServices.CompilerServices.CustomRegion.RegionPatchDisposer(
							(stateInput_17, inputs_18) =>
							{
								using(var frame = __GetAppHost__().MakeCurrentIfNone())
								{
									var push_14 = (T2)inputs_18[0];
									var s = global::VL.AppServices.CompilationHelper.Restore<OneSnapshotPerFrame_P<T2, AdC>.__JvEW6tHBoihOCvjOL89cq9>(stateInput_17, nc_16);
									
								}
							});
						// Creator for the first patch instance: it stores a new empty state object
						// and sets the input channel as output 0, without touching the incoming
						// blocker.
						__customRegion_DFZLHZZb7CBPufXe3VEkHA.PatchCreator = new global::VL.AppServices.CompilerServices.CustomRegion.RegionPatchCreator(
							(global::System.Collections.Generic.IReadOnlyList<object> inputs_24, out object s0_23, out global::VL.Lib.Collections.Spread<object> outputs_23) =>
							{
								s0_23 = global::VL.AppServices.CompilationHelper.Store(new OneSnapshotPerFrame_P<T2, AdC>.__JvEW6tHBoihOCvjOL89cq9());
								outputs_23 = (global::VL.Lib.Collections.Spread<object>)global::VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{ inputs_24[0] });
							});
						// The returned Do_P replaces the local. Below, it goes into the field, or
						// into the copy when the context is immutable.
						__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA.Update(__customRegion_DFZLHZZb7CBPufXe3VEkHA);
						// Both the creator and the updator put the input channel at output 0, so
						// this value is Channel_In whichever delegate produced it.
						var pull_24 = (T2)__customRegion_DFZLHZZb7CBPufXe3VEkHA.OutputValues[0];
						
						// BeginChange runs after the region, so the previous block is disposed
						// before the new one is opened. Its blocker_25 is kept in the blocker
						// field until the next call or until Dispose_.
						var push_25 = Channel_In;
						// then start a new one
						global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.BeginChange(pull_24, out var value_25, out var blocker_25);
						// The node outputs the same channel it received. Its per-call effect is
						// ending and beginning blocks, not producing a new value.
						Channel_Out = push_25;
						
						var __h_16 = (global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2>)this;
						// In an immutable context this instance is left untouched. It is returned
						// as is when the region, the Do_P and the new blocker all equal the stored
						// ones; otherwise a copy carrying the new values is returned.
						if(base.__GetContext__().IsImmutable)
						{
							__h_16 =
								(object.Equals(__customRegion_DFZLHZZb7CBPufXe3VEkHA, this.__customRegion_DFZLHZZb7CBPufXe3VEkHA)
								&& object.Equals(__p_DFZLHZZb7CBPufXe3VEkHA, this.__p_DFZLHZZb7CBPufXe3VEkHA)
								&& object.Equals(blocker_25, this.blocker))
								? __h_16 : new global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2, AdC>(this)
								{
									__customRegion_DFZLHZZb7CBPufXe3VEkHA = __customRegion_DFZLHZZb7CBPufXe3VEkHA,
									__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA,
									blocker = blocker_25,
								};
						}
						else
						{
							// In a mutable context the fields are updated in place and this same
							// instance is returned.
							this.__customRegion_DFZLHZZb7CBPufXe3VEkHA = __customRegion_DFZLHZZb7CBPufXe3VEkHA;
							this.__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA;
							this.blocker = blocker_25;
						}
						return __h_16;
					}
				}
				
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public override global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __Create__<AdM>([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
				{
					// Throws InsufficientExecutionStackException when the stack is nearly
					// exhausted, which stops deeply nested node creation before a stack overflow.
					System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
					var nc = Node_Context;
					var __p_DFZLHZZb7CBPufXe3VEkHA = this.__p_DFZLHZZb7CBPufXe3VEkHA;
					// The Do_P gets a sub-context keyed by this document id and its persistent id,
					// which places it under this node's context.
					__p_DFZLHZZb7CBPufXe3VEkHA = global::_CoreLibBasics_.Control.Do_P.Create(nc.CreateSubContext(@"AeLw27X3UZTPbUKzkJqoag", @"DFZLHZZb7CBPufXe3VEkHA"));
					
					var __h_15 = this;
					__h_15.__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA;
					// No block is open yet, and the first Update builds the region lazily.
					__h_15.blocker = null;
					__h_15.__customRegion_DFZLHZZb7CBPufXe3VEkHA = null;
					return __h_15;
				}
				
				/// <summary>
				/// Dispose
				/// </summary>
				[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"AeLw27X3UZTPbUKzkJqoag", PersistentId = @"LYvuM7vnZvqNEGVDGSE9H4")]
				[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
				[global::VL.Core.CompilerServices.NameAttribute(@"Dispose")]
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public override global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> Dispose_()
				{
					// Putting return this inside try means the finally disposals run after the
					// blocker is disposed, and they still run if disposing the blocker throws.
					try
					{
						// Ends the block opened by the last Update. The blocker is still null if
						// Update never ran after creation.
						global::_CoreLibBasics_.Primitive.IDisposable._Operations_.TryDispose_Instance(blocker, out var __didDispose__);
						return this;
					}
					finally
					{
						// The managed fields are disposed through ShieldedDisposeForManagedFields,
						// the Do_P first and then the region.
						global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_DFZLHZZb7CBPufXe3VEkHA);
						global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__customRegion_DFZLHZZb7CBPufXe3VEkHA);
					}
				}
				
				[global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Node)]
				[return: global::VL.Core.Import.Pin(IsState = true)]
				public override global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __CreateDefault__<AdM>()
				{
					// Reaches the same end state as __Create__, except that the Do_P comes from
					// Do_P.CreateDefault without a node sub-context.
					var __h_15 = this;
					__h_15.blocker = null;
					__h_15.__p_DFZLHZZb7CBPufXe3VEkHA = global::_CoreLibBasics_.Control.Do_P.CreateDefault();
					__h_15.__customRegion_DFZLHZZb7CBPufXe3VEkHA = null;
					return __h_15;
				}
				
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(){}
				
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity){}
				
				[global::VL.Core.CompilerServices.PrivateImplAttribute()]
				public OneSnapshotPerFrame_P(global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2, AdC> other) : base(other)
				{
					// Copies all three fields for the immutable paths, whose object initializers
					// then set the changed values on the copy.
					this.blocker = other.blocker;
					this.__p_DFZLHZZb7CBPufXe3VEkHA = other.__p_DFZLHZZb7CBPufXe3VEkHA;
					this.__customRegion_DFZLHZZb7CBPufXe3VEkHA = other.__customRegion_DFZLHZZb7CBPufXe3VEkHA;
				}
				
				/// <summary>
				/// Region state type. It has no fields and its Dispose does nothing, so Store and
				/// Restore move an empty object between region calls.
				/// </summary>
				[global::System.Serializable]
				private sealed class __JvEW6tHBoihOCvjOL89cq9 : global::System.IDisposable
				{
				
					public __JvEW6tHBoihOCvjOL89cq9(){}
					
					public __JvEW6tHBoihOCvjOL89cq9(OneSnapshotPerFrame_P<T2, AdC>.__JvEW6tHBoihOCvjOL89cq9 other){}
					
					void global::System.IDisposable.Dispose()
					{
					}
				}
				
				/// <summary>
				/// Each field takes the dictionary entry under its own name when present and keeps
				/// its current value otherwise. For example, values holding only "blocker" mapped
				/// to x yields blocker x, with the Do_P and the region unchanged.
				/// </summary>
				protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
				{
					return __WITH__(
					blocker : global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, @"blocker", ref this.blocker),
					__p_DFZLHZZb7CBPufXe3VEkHA : global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, @"__p_DFZLHZZb7CBPufXe3VEkHA", ref this.__p_DFZLHZZb7CBPufXe3VEkHA),
					__customRegion_DFZLHZZb7CBPufXe3VEkHA : global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, @"__customRegion_DFZLHZZb7CBPufXe3VEkHA", ref this.__customRegion_DFZLHZZb7CBPufXe3VEkHA)
					);
				}
				
				internal global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2> __WITH__(
				global::System.IDisposable blocker, 
				global::_CoreLibBasics_.Control.Do_P __p_DFZLHZZb7CBPufXe3VEkHA, 
				global::VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_DFZLHZZb7CBPufXe3VEkHA)
				{
					var __h_15 = (global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2>)this;
					// Uses the same copy-or-mutate rule as the end of Update. An immutable context
					// returns this when all three values equal the current ones, or a changed copy
					// otherwise; a mutable context assigns the values in place.
					if(base.__GetContext__().IsImmutable)
					{
						__h_15 =
							(object.Equals(blocker, this.blocker)
							&& object.Equals(__p_DFZLHZZb7CBPufXe3VEkHA, this.__p_DFZLHZZb7CBPufXe3VEkHA)
							&& object.Equals(__customRegion_DFZLHZZb7CBPufXe3VEkHA, this.__customRegion_DFZLHZZb7CBPufXe3VEkHA))
							? __h_15 : new global::_VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<T2, AdC>(this)
						{
							blocker = blocker,
							__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA,
							__customRegion_DFZLHZZb7CBPufXe3VEkHA = __customRegion_DFZLHZZb7CBPufXe3VEkHA,
						};
					}
					else
					{
						this.blocker = blocker;
						this.__p_DFZLHZZb7CBPufXe3VEkHA = __p_DFZLHZZb7CBPufXe3VEkHA;
						this.__customRegion_DFZLHZZb7CBPufXe3VEkHA = __customRegion_DFZLHZZb7CBPufXe3VEkHA;
					}
					return __h_15;
				}
				
				protected override object __ReadProperty__(string key)
				{
					// Keys are the field names as used by __With__. Any other key yields null.
					switch(key)
					{
						case @"blocker":
							return blocker;
						case @"__p_DFZLHZZb7CBPufXe3VEkHA":
							return __p_DFZLHZZb7CBPufXe3VEkHA;
						case @"__customRegion_DFZLHZZb7CBPufXe3VEkHA":
							return __customRegion_DFZLHZZb7CBPufXe3VEkHA;
					}
					return null;
				}
			}
		}
	}
}
#pragma warning restore 612, 618
