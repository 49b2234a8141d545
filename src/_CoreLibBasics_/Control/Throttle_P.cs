/*
 * Passes an input value on at a limited rate by feeding it each call through five child state
 * nodes held in fields and returning the value kept by the S+H node. A change signal from the
 * Changed node drives a MonoFlop timed by the interval. The rising edge of the MonoFlop output
 * both resets an LFO and triggers a sample, and further samples are taken whenever the LFO reports
 * itself active. Create or CreateDefault fill the child fields first. Every Update returns the
 * instance to use for the next call, because __WITH__ may hand back a copy instead of mutating
 * this one.
 */
using System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::VL.AppServices;
using global::VL.AppServices.CompilerServices;
using global::VL.Core.CompilerServices;
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Model;
using global::VL.Lib;
using global::VL.Lib.Animation;
using global::VL.Lib.Collections;

using _CoreLibBasics_;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Boolean;
using _CoreLibBasics_.Animation;
namespace _CoreLibBasics_.Control{

#pragma warning disable 618

[Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CIVqUqgn2Q3E1tEsHATUv5")]
    [Name("Throttle")]
    [Smell(SymbolSmell.Internal)]
    public sealed partial class Throttle_P<T> : PatchedObject<Throttle_P<T>>, IDisposable
{
    /// <summary>
    /// Holds the instance whose CreateDefault is running on this thread. A nested CreateDefault of
    /// the same closed generic type can then be reported as recursion instead of building without
    /// end.
    /// </summary>
    [ThreadStatic]
    static Throttle_P<T> __instanceBeingConstructed__;

    [CreateNew]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "S4JSzGqbjk8NUEm0htDinA")]
    [ShowCategory(true)]
    [Smell(SymbolSmell.Internal)]
    [return: Pin(IsState = true)]
    public static Throttle_P<T> Create<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IFrameClock Clock_In) where AdM: struct,IAdaptiveCreateDefault<T>
    {
        // Tags the context with this node's definition ids before the new instance takes it.
        Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "CIVqUqgn2Q3E1tEsHATUv5");
        var __instance__ = new Throttle_P<T>(Node_Context, NewIdentity());
        
        return __instance__.__Create__<AdM>(Node_Context, Clock_In);
    }
    
    [CreateDefault]
    [Element]
    [ShowCategory(true)]
    [Smell(SymbolSmell.Internal)]
    [return: Pin(IsState = true)]
    public static Throttle_P<T> CreateDefault<AdM>() where AdM: struct,IAdaptiveCreateDefault<T>
    {
        // A non-null guard means this call came from inside an outer CreateDefault on the same
        // thread.
        if (__instanceBeingConstructed__ != null)
            return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);

        try
        {
            var ctx = NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "CIVqUqgn2Q3E1tEsHATUv5");
            // The assignment inside the expression sets the guard before __CreateDefault__ builds
            // the child nodes, so any recursion during that build is caught.
            return (__instanceBeingConstructed__ = new Throttle_P<T>(ctx, NewIdentity())).__CreateDefault__<AdM>();
        }
        finally
        {
            // Cleared even when construction throws, so later calls on this thread are not
            // mistaken for recursion.
            __instanceBeingConstructed__ = null;
        }
    }

    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="S2TBsStcd4VNHy0LlBxVAr")]
    [ShowCategory(true)]
    [Smell(SymbolSmell.Internal)]
    [return: Pin(IsState = true)]
    public Throttle_P<T> Update([Pin(Name = "Value")]T Value_In, [SerializedDefaultValue("1", false)][Pin(Name = "Interval")]float Interval_In, [Pin(Name = "Result")] out T Result_Out)
    {
        // The same input goes two ways: into the change node here, and into the S+H node, which
        // decides whether to keep it.
        var heldInput = Value_In;
        var changedInput = Value_In;
        var changed = __p_DH3WIa0ITuRMhUEWWYWH1H;
        changed = changed.Update(changedInput, out var Changed_Out, out var DidChange_Out);
        var monoFlop = __p_Po4f351hBw8OPUvQKRqs4d;
        // The change flag starts the MonoFlop, with Interval_In as its time and the constants true
        // and false as its remaining arguments.
        monoFlop = monoFlop.Update(Changed_Out, Interval_In, true, false, out var Value, out var DidChange_Out2);
        var togEdge = __p_RcE1ldv4typMGAdIKAwhnZ;
        // Only ChangedToTrue_Out is used below, marking the frame on which the MonoFlop output
        // turns on.
        togEdge = togEdge.Update(Value, out var ChangedToTrue_Out, out var ChangedToFalse_Out);
        var lfo = __p_Sq4ZzlNDA1hQYtU3hiknEP;
        // The LFO receives Interval_In on every call, so a new interval takes effect at once.
        lfo = lfo.Update(Interval_In, false);
        if (ChangedToTrue_Out)
        {
            // Restarts the LFO on the same edge that triggers the first sample, so its later
            // activity is counted from that edge.
            lfo = lfo.Reset();
        }
        // Read after the possible reset, so a reset made this call is already reflected in
        // LFOActive_Out.
        lfo = lfo.GetValues(out var Phase_Out, out var LFOActive_Out, out var LFOIndex_Out);
        // Sampling happens on the edge frame or whenever the LFO is active. For example, with edge
        // false and LFOActive_Out false, sample is false and nothing new is stored.
        _CoreLibBasics_.Primitive.Boolean._Operations_.OR(ChangedToTrue_Out, LFOActive_Out, out var sample);
        var sampleAndHold = __p_Bh34r5ZTGXCOs5Mj3uWLf6;
        // The input is stored only if sample is true. The next line reads the held value back, so
        // on frames without a sample the output keeps an earlier input.
        sampleAndHold = sampleAndHold.SetValue(heldInput, sample);
        sampleAndHold = sampleAndHold.GetValue(out var heldValue);
        Result_Out = heldValue;
        // Gathers the updated child nodes. The result may be this instance or a copy, depending on
        // the context.
        return __WITH__(changed, monoFlop, togEdge, lfo, sampleAndHold);
    }

    [Smell(SymbolSmell.Internal)]
    [return: Pin(IsState = true)]
    public Throttle_P<T> __CreateDefault__<AdM>() where AdM: struct,IAdaptiveCreateDefault<T>
    {
        var __instance__ = this;
        // The change node gets the AdM type argument, which it needs to create a default T. None
        // of the other children are generic over AdM.
        __p_DH3WIa0ITuRMhUEWWYWH1H = Changed_P<T>.CreateDefault<AdM>();
        __p_Po4f351hBw8OPUvQKRqs4d = MonoFlop_P.CreateDefault();
        __p_RcE1ldv4typMGAdIKAwhnZ = TogEdge_P.CreateDefault();
        __p_Sq4ZzlNDA1hQYtU3hiknEP = _CoreLibBasics_.Animation.LFO_P.CreateDefault();
        __p_Bh34r5ZTGXCOs5Mj3uWLf6 = SPH_P<T>.CreateDefault();
        return __instance__;
    }

    #region Members
    /// <summary>
    /// Child state nodes, written by __CreateDefault__ and replaced through __WITH__ after each
    /// Update.
    /// </summary>
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="DH3WIa0ITuRMhUEWWYWH1H", IsManaged = true, IsAutoGenerated = true)]
    public Changed_P<T> __p_DH3WIa0ITuRMhUEWWYWH1H;
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="Po4f351hBw8OPUvQKRqs4d", IsManaged = true, IsAutoGenerated = true)]
    public MonoFlop_P __p_Po4f351hBw8OPUvQKRqs4d;
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="RcE1ldv4typMGAdIKAwhnZ", IsManaged = true, IsAutoGenerated = true)]
    public TogEdge_P __p_RcE1ldv4typMGAdIKAwhnZ;
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="Sq4ZzlNDA1hQYtU3hiknEP", IsManaged = true, IsAutoGenerated = true)]
    public _CoreLibBasics_.Animation.LFO_P __p_Sq4ZzlNDA1hQYtU3hiknEP;
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId="Bh34r5ZTGXCOs5Mj3uWLf6", IsManaged = true, IsAutoGenerated = true)]
    [Name("S+H")]
    public SPH_P<T> __p_Bh34r5ZTGXCOs5Mj3uWLf6;
    
    /// <summary>
    /// Disposes each of the five child nodes. Each disposal is a separate shielded call made inside
    /// the finally block.
    /// </summary>
    public void Dispose()
    {
        try
        {
            
        }
        finally
        {
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Sq4ZzlNDA1hQYtU3hiknEP);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_RcE1ldv4typMGAdIKAwhnZ);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Bh34r5ZTGXCOs5Mj3uWLf6);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_DH3WIa0ITuRMhUEWWYWH1H);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Po4f351hBw8OPUvQKRqs4d);
        }
    }

    void IDisposable.Dispose()
    {
        // Makes this node's app host current if none is, and restores the previous state when the
        // frame is disposed after Dispose.
        var frame = __GetAppHost__().MakeCurrentIfNone();
        using (frame)
        {
            Dispose();
        }
    }

    public Throttle_P()
    {
        
    }
    
    public Throttle_P(NodeContext context, uint identity) : base(context, identity)
    {
        
    }

    /// <summary>
    /// Copies the child references only, so the copy and the source share the same child node
    /// objects until __WITH__ replaces them.
    /// </summary>
    public Throttle_P(Throttle_P<T> other) : base(other)
    {
        __p_DH3WIa0ITuRMhUEWWYWH1H = other.__p_DH3WIa0ITuRMhUEWWYWH1H;
        __p_Po4f351hBw8OPUvQKRqs4d = other.__p_Po4f351hBw8OPUvQKRqs4d;
        __p_RcE1ldv4typMGAdIKAwhnZ = other.__p_RcE1ldv4typMGAdIKAwhnZ;
        __p_Sq4ZzlNDA1hQYtU3hiknEP = other.__p_Sq4ZzlNDA1hQYtU3hiknEP;
        __p_Bh34r5ZTGXCOs5Mj3uWLf6 = other.__p_Bh34r5ZTGXCOs5Mj3uWLf6;
    }

    protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
        // Each field takes its value from the dictionary when the key is present, and otherwise
        // keeps its current value.
        return __WITH__(CompilationHelper.GetValueOrExisting(values, "__p_DH3WIa0ITuRMhUEWWYWH1H", ref __p_DH3WIa0ITuRMhUEWWYWH1H), CompilationHelper.GetValueOrExisting(values, "__p_Po4f351hBw8OPUvQKRqs4d", ref __p_Po4f351hBw8OPUvQKRqs4d), CompilationHelper.GetValueOrExisting(values, "__p_RcE1ldv4typMGAdIKAwhnZ", ref __p_RcE1ldv4typMGAdIKAwhnZ), CompilationHelper.GetValueOrExisting(values, "__p_Sq4ZzlNDA1hQYtU3hiknEP", ref __p_Sq4ZzlNDA1hQYtU3hiknEP), CompilationHelper.GetValueOrExisting(values, "__p_Bh34r5ZTGXCOs5Mj3uWLf6", ref __p_Bh34r5ZTGXCOs5Mj3uWLf6));
    }

    internal Throttle_P<T> __WITH__(Changed_P<T> __p_DH3WIa0ITuRMhUEWWYWH1H, MonoFlop_P __p_Po4f351hBw8OPUvQKRqs4d, TogEdge_P __p_RcE1ldv4typMGAdIKAwhnZ, _CoreLibBasics_.Animation.LFO_P __p_Sq4ZzlNDA1hQYtU3hiknEP, SPH_P<T> __p_Bh34r5ZTGXCOs5Mj3uWLf6)
    {
        var __result__ = this; 
        // In an immutable context the existing instance is never changed.
        if (__GetContext__().IsImmutable)
        {
            if (!Equals(__p_DH3WIa0ITuRMhUEWWYWH1H, this.__p_DH3WIa0ITuRMhUEWWYWH1H)
             || !Equals(__p_Po4f351hBw8OPUvQKRqs4d, this.__p_Po4f351hBw8OPUvQKRqs4d)
             || !Equals(__p_RcE1ldv4typMGAdIKAwhnZ, this.__p_RcE1ldv4typMGAdIKAwhnZ)
             || !Equals(__p_Sq4ZzlNDA1hQYtU3hiknEP, this.__p_Sq4ZzlNDA1hQYtU3hiknEP)
             || !Equals(__p_Bh34r5ZTGXCOs5Mj3uWLf6, this.__p_Bh34r5ZTGXCOs5Mj3uWLf6))
            {
                // A copy is made only when at least one child differs. If all are equal, the same
                // instance is returned unchanged.
                __result__ = new Throttle_P<T>(this);
                __result__.__p_DH3WIa0ITuRMhUEWWYWH1H = __p_DH3WIa0ITuRMhUEWWYWH1H;
                __result__.__p_Po4f351hBw8OPUvQKRqs4d = __p_Po4f351hBw8OPUvQKRqs4d;
                __result__.__p_RcE1ldv4typMGAdIKAwhnZ = __p_RcE1ldv4typMGAdIKAwhnZ;
                __result__.__p_Sq4ZzlNDA1hQYtU3hiknEP = __p_Sq4ZzlNDA1hQYtU3hiknEP;
                __result__.__p_Bh34r5ZTGXCOs5Mj3uWLf6 = __p_Bh34r5ZTGXCOs5Mj3uWLf6;
            }
        }
        else
        {
            // In a mutable context the fields are overwritten in place and this instance is
            // returned.
            this.__p_DH3WIa0ITuRMhUEWWYWH1H = __p_DH3WIa0ITuRMhUEWWYWH1H;
            this.__p_Po4f351hBw8OPUvQKRqs4d = __p_Po4f351hBw8OPUvQKRqs4d;
            this.__p_RcE1ldv4typMGAdIKAwhnZ = __p_RcE1ldv4typMGAdIKAwhnZ;
            this.__p_Sq4ZzlNDA1hQYtU3hiknEP = __p_Sq4ZzlNDA1hQYtU3hiknEP;
            this.__p_Bh34r5ZTGXCOs5Mj3uWLf6 = __p_Bh34r5ZTGXCOs5Mj3uWLf6;

        }
        return __result__;
    }

    protected override object __ReadProperty__(string key)
    {
        switch (key)
        {
            case "__p_DH3WIa0ITuRMhUEWWYWH1H": return __p_DH3WIa0ITuRMhUEWWYWH1H;
            case "__p_Po4f351hBw8OPUvQKRqs4d": return __p_Po4f351hBw8OPUvQKRqs4d;
            case "__p_RcE1ldv4typMGAdIKAwhnZ": return __p_RcE1ldv4typMGAdIKAwhnZ;
            case "__p_Sq4ZzlNDA1hQYtU3hiknEP": return __p_Sq4ZzlNDA1hQYtU3hiknEP;
            case "__p_Bh34r5ZTGXCOs5Mj3uWLf6": return __p_Bh34r5ZTGXCOs5Mj3uWLf6;
            // An unknown key yields null rather than an exception.
            default: return null;
        }
    }
    #endregion
    
}
#pragma warning restore 618
}
