/*
 * Checks the CoreLibBasics maths in two ways: by calling the adaptive struct's static members
 * directly, and by calling the generic range and operation routines with that struct as their
 * second type argument. Each result arrives in an out variable and is compared with a value worked
 * out by hand. The tests share no state. Only the first test sets up a host before it makes its
 * calls.
 */
using System;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using Xunit;
using AdM = _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM;
using Generic = _CoreLibBasics_.Math.Generic._Operations_;
using RangesGeneric = _CoreLibBasics_.Math.Ranges.Generic._Operations_;
using RangeOps = _CoreLibBasics_.Math.Ranges.Range._Operations_;

// CoreLibBasics maths: the document's adaptive struct, as generic nodes call it, and the generic routines behind it.
public class MathTests
{
    /// <summary>
    /// Every call writes its result to an out variable, and all the asserts come after the calls,
    /// so a failing assert reports on a finished set of results.
    /// </summary>
    [Fact]
    public void AdaptiveStructGivesRightAnswers()
    {
        using var appHost = Host.Setup();
        AdM.Wrap(7, 0, 5, out int wrapped);
        AdM.Mirror(7, 0, 5, out int mirrored);
        AdM.Clamp(7, 0, 5, out int clamped);
        AdM.Min(2f, 3f, out float min);
        AdM.Max(2.0, 3.0, out double max);
        AdM.UnitRange(out Range<Vector2> unit2);
        AdM.UnitRange(out Range<Vector4> unit4);
        AdM.IsNaN(float.NaN, out bool nan);
        AdM.FracSawtooth(2.25f, out int whole, out float fraction);
        AdM.Round(2.4f, out int rounded);
        AdM.ZMOD(-1, 5, out int zmod);
        AdM.Lerp(0f, 10f, 0.25f, out float lerped);
        AdM.SubtractCyclic(0.1f, 2f * MathF.PI - 0.1f, out float cyclic);
        AdM.CreateDefault(out float defaultFloat);
        AdM.CreateDefault(out Spread<string> defaultSpread);
        AdM.CreateDefault(out Vector3 defaultVector);
        AdM.One(out byte oneByte);
        AdM.One(out Vector3 oneVector);
        AdM.Zero(out double zeroDouble);

        // In 0..5, Wrap of 7 drops one width of 5 to give 2. Mirror reflects the overshoot of 2
        // back from 5 to give 3. Clamp stops at 5.
        Assert.Equal((2, 3, 5), (wrapped, mirrored, clamped));
        Assert.Equal((2f, 3.0), (min, max));
        Assert.Equal(new Range<Vector2>(Vector2.Zero, Vector2.One), unit2);
        Assert.Equal(new Range<Vector4>(Vector4.Zero, Vector4.One), unit4);
        Assert.True(nan);
        // FracSawtooth splits 2.25 into the whole part 2 and the fraction 0.25.
        Assert.Equal((2, 0.25f), (whole, fraction));
        // Round takes 2.4 to 2. ZMOD(-1, 5) lands inside 0..4, at 4.
        Assert.Equal((2, 4), (rounded, zmod));
        // Lerp at 0.25 of the way from 0 to 10 gives 2.5.
        Assert.Equal(2.5f, lerped);
        // The two angles lie 0.2 apart across the 2π seam. The plain difference 0.2 − 2π is
        // brought back by one full turn to 0.2, which is compared to four decimals.
        Assert.Equal(0.2f, cyclic, 4);
        Assert.Equal(0f, defaultFloat);
        // A default Spread is empty rather than null.
        Assert.Empty(defaultSpread);
        Assert.Equal(Vector3.Zero, defaultVector);
        Assert.Equal((byte)1, oneByte);
        Assert.Equal(Vector3.One, oneVector);
        Assert.Equal(0.0, zeroDouble);
    }

    // Wrap keeps [min, max), Mirror bounces off both ends, Clamp holds to the nearer end.
    [Theory]
    [InlineData(-1, 4, 1, 0)]
    [InlineData(5, 0, 5, 5)]
    [InlineData(12, 2, 2, 5)]
    [InlineData(-12, 3, 2, 0)]
    public void IntegerRangesOnBothSides(int input, int wrap, int mirror, int clamp)
    {
        // Worked rows in 0..5. −1 wraps to 4 and mirrors to 1. 5 wraps to 0, because max is
        // excluded, but mirrors and clamps to 5. 12 wraps to 2 and, with the mirror period of 10,
        // mirrors to 2. −12 wraps to 3 and mirrors to 2.
        AdM.Wrap(input, 0, 5, out int wrapped);
        AdM.Mirror(input, 0, 5, out int mirrored);
        AdM.Clamp(input, 0, 5, out int clamped);
        Assert.Equal((wrap, mirror, clamp), (wrapped, mirrored, clamped));
    }

    [Fact]
    public void GenericRoutinesForOtherTypes()
    {
        // −0.25 wrapped into 0..1 gives 0.75.
        RangesGeneric.Wrap<double, AdM>(-0.25, 0.0, 1.0, out double wrapped);
        RangesGeneric.Clamp_UnitRange<float, AdM>(1.5f, out float clampedHigh);
        RangesGeneric.Clamp_UnitRange<float, AdM>(-0.5f, out float clampedLow);
        // 5 lies halfway through 0..10, so it maps to halfway through 100..200, which is 150.
        RangesGeneric.Map<float, AdM>(5f, 0f, 10f, 100f, 200f, out float mapped);
        Generic.Abs<int, AdM>(-3, out int abs);
        // AvoidNaN replaces the NaN input with the fallback 1.
        Generic.AvoidNaN<float, AdM>(float.NaN, 1f, out float avoided);
        RangeOps.GetWidth<double, AdM>(new Range<double>(1.0, 4.0), out double width);
        // A centre of 2 and a width of 2 give the range 1..3.
        RangeOps.Range_Join_Center_Width<float, AdM>(2f, 2f, out Range<float> centered);
        // The default double range is asserted below to be 0..1.
        var defaultRange = RangeOps.CreateDefault_H<double, AdM>();

        Assert.Equal(0.75, wrapped);
        Assert.Equal((1f, 0f), (clampedHigh, clampedLow));
        Assert.Equal(150f, mapped);
        Assert.Equal(3, abs);
        Assert.Equal(1f, avoided);
        Assert.Equal(3.0, width);
        Assert.Equal(new Range<float>(1f, 3f), centered);
        Assert.Equal(new Range<double>(0.0, 1.0), defaultRange);
    }
}
