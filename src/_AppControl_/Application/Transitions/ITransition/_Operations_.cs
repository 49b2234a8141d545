/*
 * Checks whether a time falls strictly inside a transition's span. It reads the transition's
 * starting and final times, then ANDs two strict comparisons.
 */
namespace _AppControl_.Application.Transitions.ITransition;

using System;
using System.Collections.Immutable;
using FieldAttribute = VL.Core.FieldAttribute;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using R = global::VL.Core.Reactive;
using VL.Core;
using Context = VL.Core.NodeContext;
using VL.Lib.Basics.Resources;

public static class _Operations_
{
    
    /// <summary>
    /// Returns whether the time lies strictly between the starting time and the final time of the transition.
    /// 
    /// Interpolation and transition calculation
    /// </summary>
    /// <param name="Transition_In"></param>
    /// <param name="Time_In"></param>
    /// <returns></returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"EwuGcANb97WOfQmPw8Ci5J")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)4)]
    public static void CanBeSampledForTime([Pin(Name = "Transition")]ITransition_I Transition_In,[Pin(Name = "Time")]System.Double Time_In,[Pin(Name = "Output")]out System.Boolean Output_Out)
    {
        // Both bounds are read fresh from the transition on each call, and nothing here checks
        // that starting precedes final.
        Transition_In.StartingTime(out var StartingTime_Out);
        Transition_In.FinalTime(out var FinalTime_Out);
        // The comparisons are strict, so a time equal to either bound gives false. With starting 2
        // and final 5, times 2 and 5 give false and 3.5 gives true.
        _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLessThan(Time_In, FinalTime_Out, out var IsLessThan_Out);
        _CoreLibBasics_.Primitive.Float64._Operations_.OperatorGreaterThan(Time_In, StartingTime_Out, out var IsGreaterThan_Out);
        // If starting is at or after final, no time can pass both tests, so the output is false.
        _CoreLibBasics_.Primitive.Boolean._Operations_.AND(IsGreaterThan_Out, IsLessThan_Out, out var AND_Out);
        Output_Out = AND_Out;
        
    }
    
    
    
}
