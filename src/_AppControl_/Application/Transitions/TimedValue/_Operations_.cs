namespace _AppControl_.Application.Transitions.TimedValue;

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
    /// Distance between the start of the input and the start of the previous timed value.
    /// Returns positive infinity if there is no previous timed value.
    /// 
    /// Interpolation and transition calculation
    /// </summary>
    /// <param name="Previous_In"></param>
    /// <param name="Input_In"></param>
    /// <returns></returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"VmlkohpNRAAQGzmFmFJsoI")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)16)]
    public static void RelativeTo<T2, T>([Pin(Name = "Input", IsState = true)]VL.Lib.Application.TimedValue<T2> Input_In,[Pin(Name = "Previous")]VL.Lib.Application.TimedValue<T> Previous_In,[Pin(Name = "Distance")]out System.Double Distance_Out)
    {
        // The type parameters are T2 for the input and T for the previous value, the reverse of
        // AverageDuration's order.
        _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Previous_In, out var isAssigned_Out, out var isNotAssigned_Lowercase_Out);
        _CoreLibBasics_.Primitive.Float64._Operations_.PositiveInfinity(out var PositiveInfinity_Out);
        
        if(isAssigned_Out)
        {
            // Only the start times are compared, and durations are ignored. Input From 2.0 and
            // previous From 1.5 give 0.5. The result is negative if the previous value starts
            // later.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input_In.From, Previous_In.From, out var Operator_Out);
            System.Double __fallback__ =  Operator_Out ;
            Distance_Out = __fallback__;
        }
        else
        {
            // With no previous value the result is positive infinity, which compares greater than
            // any finite distance.
            System.Double __fallback__ =  PositiveInfinity_Out ;
            Distance_Out = __fallback__;
        }
        
    }
    
    /// <summary>
    /// Average of the durations of the input and the previous timed value.
    /// Returns the duration of the input if there is no previous timed value.
    /// 
    /// Interpolation and transition calculation
    /// </summary>
    /// <param name="Previous_In"></param>
    /// <param name="Input_In"></param>
    /// <returns></returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"GiXaENGl8TlOOkq3eArvyJ")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)16)]
    public static void AverageDuration<T2, T>([Pin(Name = "Previous")]VL.Lib.Application.TimedValue<T2> Previous_In,[Pin(Name = "Input", IsState = true)]VL.Lib.Application.TimedValue<T> Input_In,[Pin(Name = "Average Duration")]out System.Double Average_Duration_Out)
    {
        _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Previous_In, out var isAssigned_Out, out var isNotAssigned_Lowercase_Out);
        // The input's own duration is computed before the branch because both outcomes use it.
        _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input_In.To, Input_In.From, out var Operator_Out);
        
        if(isAssigned_Out)
        {
            Duration(Previous_In, out var Duration_Out);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorPlus(Duration_Out, Operator_Out, out var Operator_Out_2);
            // Previous 1.0..2.0 (duration 1.0) and input 2.0..2.5 (duration 0.5) give 0.75.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(Operator_Out_2, 2d, out var Operator_Out_3);
            System.Double __fallback__ =  Operator_Out_3 ;
            Average_Duration_Out = __fallback__;
        }
        else
        {
            // Unlike RelativeTo and HalfDurationOfCombinedTimeSpan, a missing previous value gives
            // the input's duration here, not infinity.
            System.Double __fallback__ =  Operator_Out ;
            Average_Duration_Out = __fallback__;
        }
        
    }
    
    /// <summary>
    /// Half of the time span from the start of the previous timed value to the end of the input.
    /// Returns positive infinity if there is no previous timed value.
    /// 
    /// Interpolation and transition calculation
    /// </summary>
    /// <param name="Previous_In"></param>
    /// <param name="Input_In"></param>
    /// <returns></returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"OWE3LuHAJydOLHSvclZCXg")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)16)]
    public static void HalfDurationOfCombinedTimeSpan<T2, T>([Pin(Name = "Input", IsState = true)]VL.Lib.Application.TimedValue<T2> Input_In,[Pin(Name = "Previous")]VL.Lib.Application.TimedValue<T> Previous_In,[Pin(Name = "Average Duration")]out System.Double Average_Duration_Out)
    {
        _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Previous_In, out var isAssigned_Out, out var isNotAssigned_Lowercase_Out);
        _CoreLibBasics_.Primitive.Float64._Operations_.PositiveInfinity(out var PositiveInfinity_Out);
        
        if(isAssigned_Out)
        {
            // The span runs from the previous start to the input end, so any gap between the two
            // values is included. Previous From 1.0 and input To 2.5 give 0.75. The result is
            // negative if the input ends before the previous value starts.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input_In.To, Previous_In.From, out var Operator_Out);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(Operator_Out, 2d, out var Operator_Out_2);
            System.Double __fallback__ =  Operator_Out_2 ;
            Average_Duration_Out = __fallback__;
        }
        else
        {
            System.Double __fallback__ =  PositiveInfinity_Out ;
            Average_Duration_Out = __fallback__;
        }
        
    }
    
    /// <summary>
    /// Duration of a timed value.
    /// 
    /// Interpolation and transition calculation
    /// </summary>
    /// <param name="Input_In">TimedValue instance for which a duration should be calculated.</param>
    /// <returns>Difference between the To and From properties of the TimedValue instance passed as an input.</returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"BR6xvXsvF8HM6NXTDKDCe7")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)16)]
    public static void Duration<T>([Pin(Name = "Input", IsState = true)]VL.Lib.Application.TimedValue<T> Input_In,[Pin(Name = "Duration")]out System.Double Duration_Out)
    {
        // There is no clamping, so To before From gives a negative duration.
        _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input_In.To, Input_In.From, out var Operator_Out);
        
        Duration_Out =  Operator_Out ;
        
    }
    
    
}
