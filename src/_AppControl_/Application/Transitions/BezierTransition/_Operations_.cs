using System;
using VL.Core;
using Import = VL.Core.Import;
using VL.Core.CompilerServices;
using _CoreLibBasics_.Primitive.Float32;
using _CoreLibBasics_.Primitive.Boolean;
using VL.Lib.Mathematics;
using _CoreLibBasics_.Math.Ranges.Range;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive.Optional;

namespace _AppControl_.Application.Transitions.BezierTransition
{
/// <summary>
/// Works out the clamping range for a transition. Min and max metadata on the input take priority.
/// Clamping by default is only a fallback when neither is present.
/// </summary>
public static class _Operations_
{
    /// <summary>
    /// Get value range for the input based in the Max, Min, and Metadata of the input. Also considering the ``Start`` and ``Final`` values.
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Clamping_By_Default_In">Use clamping by default for the input values.</param>
    /// <param name="Start_In">Start value for the clamping by default.</param>
    /// <param name="Final_In">Final value for the clamping by default.</param>
    /// <param name="Output_Out">Optional Value in case the input does not have any Metadata or other values that can be used to limit the data.</param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JZrTacLmJVLPLPkASXwa3x")]
    [ShowCategoryAttribute(false)]
    [Import.SmellAttribute((VL.Core.SymbolSmell)4)]
    public static void GetValueRange
    (
        [Import. Pin(Name="Input")]
        IHasAttributes Input_In,
        [Import. Pin(Name="Clamping By Default")]
        bool Clamping_By_Default_In,
        [Import. Pin(Name="Start")]
        float Start_In,
        [Import. Pin(Name="Final")]
        float Final_In,
        [Import. Pin(Name="Output")]
        out VL.Core.Optional<Range<float>> Output_Out
    )
    {
        
        {
            IHasAttributes input = Input_In;
            
            
            // Max and Min come from the input's attributes as optionals. Either, both or neither
            // may be present.
            VL.Core.Optional<float> max = VL.Core.EditorAttributes.AttributeHelpers. GetMax<float>(
                input    );
            VL.Core.Optional<float> min = VL.Core.EditorAttributes.AttributeHelpers. GetMin<float>(
                input    );
            bool hasMin = min. HasValue;
            bool hasMax = max. HasValue;
                        
            bool hasAny;
            _CoreLibBasics_.Primitive.Boolean._Operations_. OR(
                hasMin,        hasMax,        out hasAny    );
            float final = Final_In;
            float start = Start_In;
            // Both the lower and upper end of the default range are taken from Final, not Start.
            // Clamping by default therefore only bounds the value on the far side of the target.
            float lowerEnd = Final_In;
            float upperEnd = Final_In;
            bool clampingByDefault = Clamping_By_Default_In;
            VL.Core.Optional<Range<float>> noValue;
            _CoreLibBasics_.Primitive.Optional._Operations_. NoValue<Range<float>>(
                out noValue    );
            VL.Core.Optional<Range<float>> defaultRange;
            if (clampingByDefault)
            {
                {
                    bool isRising;
                    // Strictly greater: when Final equals Start, the transition counts as falling
                    // and takes the range above Final.
                    _CoreLibBasics_.Primitive.Float32._Operations_. OperatorGreater(
                        final,        start,        out isRising    );
                    float positiveInfinity;
                    _CoreLibBasics_.Primitive.Float32._Operations_. PositiveInfinity(
                        out positiveInfinity    );
                    Range<float> above;
                    _CoreLibBasics_.Math.Ranges.Range._Operations_. Range_Join(
                        lowerEnd,        positiveInfinity,        out above    );
                    float negativeInfinity;
                    _CoreLibBasics_.Primitive.Float32._Operations_. NegativeInfinity(
                        out negativeInfinity    );
                    Range<float> below;
                    // Rising case: values are clamped to at most Final. For example, Start 0 and
                    // Final 10 give the range from negative infinity to 10.
                    _CoreLibBasics_.Math.Ranges.Range._Operations_. Range_Join(
                        negativeInfinity,        upperEnd,        out below    );
                    Range<float> selected;
                    _CoreLibBasics_.Control._Operations_. Switch_Boolean(
                        isRising,        above,        below,        out selected    );
                    defaultRange = new VL.Core.Optional<Range<float>>(selected);
                }
            }
            else
            {
                // With clamping by default off and no metadata, the output is an empty optional,
                // meaning no clamping at all.
                defaultRange = noValue;
            }
            VL.Core.Optional<Range<float>> range;
            // Metadata wins over the default range whenever at least one bound exists. Start and
            // Final are then ignored entirely.
            if (hasAny)
            {
                {
                    float negativeInfinity;
                    _CoreLibBasics_.Primitive.Float32._Operations_. NegativeInfinity(
                        out negativeInfinity    );
                    
                    float lower;
                    // A missing bound becomes infinite, so a one-sided limit is kept. For example,
                    // Min 0 with no Max gives 0 to positive infinity.
                    if (hasMin)
                    {
                        lower = min. Value;
                    }
                    else
                    {
                        lower = negativeInfinity;
                    }
                    float positiveInfinity;
                    _CoreLibBasics_.Primitive.Float32._Operations_. PositiveInfinity(
                        out positiveInfinity    );
                    
                    float upper;
                    if (hasMax)
                    {
                        upper = max. Value;
                    }
                    else
                    {
                        upper = positiveInfinity;
                    }
                    Range<float> joined;
                    // The ends are joined as given. Whether min is below max is not checked here.
                    _CoreLibBasics_.Math.Ranges.Range._Operations_. Range_Join(
                        lower,        upper,        out joined    );
                    range = new VL.Core.Optional<Range<float>>(joined);
                }
            }
            else
            {
                range = defaultRange;
            }
            VL.Core.Optional<Range<float>> output = range;
            Output_Out = output;
        }
        return;

    }
}
}
