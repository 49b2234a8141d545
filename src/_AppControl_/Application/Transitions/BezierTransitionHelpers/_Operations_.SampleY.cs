namespace _AppControl_.Application.Transitions.BezierTransitionHelpers;

public static partial class _Operations_
{
    /// <summary>
    /// The value of a cubic Bezier with the control values Y0..Y3 at the curve parameter Scalar.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Lb6Tq2WmXc9RzJ4aNf1KyE")]
    public static void SampleY<T, AdM>(T Y0_In, T Y1_In, T Y2_In, T Y3_In, float Scalar_In, out T Output_Out)
        where AdM : _CoreLibBasics_.Math.IAdaptiveLerp<T>
    {
        AdM.Lerp(Y0_In, Y1_In, Scalar_In, out var a);
        AdM.Lerp(Y1_In, Y2_In, Scalar_In, out var b);
        AdM.Lerp(Y2_In, Y3_In, Scalar_In, out var c);
        AdM.Lerp(a, b, Scalar_In, out var ab);
        AdM.Lerp(b, c, Scalar_In, out var bc);
        AdM.Lerp(ab, bc, Scalar_In, out Output_Out);
    }
}
