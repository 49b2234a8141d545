/*
 * Gives three Hermite2 overloads that feed four samples with a phase, tension and bias to
 * ResampleNodes.HermiteInterpolate, for float, Vector3 and Vector2 values. The float overload
 * makes a single call. The vector overloads split every sample into its components and make one
 * scalar call per axis with the same phase, tension and bias. They then join the per-axis results
 * into a vector. The methods hold no state and need no call order.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices.CompilerServices;

using Stride.Core.Mathematics; // our Vector3 type.
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Spread.ResampleHermite
{
    public static class _Operations_
    {
        /// <summary>
        /// Only the float overload carries the inlining hint; the vector overloads do not.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "DHZJtlGy4SUPNO613cxDUS")]
        [ShowCategory(false)]
		[Smell(SymbolSmell.Experimental)]
        public static void Hermite2([PinAttribute(Name = "Y 0")] float Y_0_In, [PinAttribute(Name = "Y 1")] float Y_1_In, [PinAttribute(Name = "Y 2")] float Y_2_In, [PinAttribute(Name = "Y 3")] float Y_3_In, [PinAttribute(Name = "Phase")] float Phase_In, [PinAttribute(Name = "Tension")] float Tension_In, [PinAttribute(Name = "Bias")] float Bias_In, [PinAttribute(Name = "Output")] out float Output_Out)
        {
			// These locals only rename the pins, so passing the inputs straight through would give
			// the same result.
			var y0 = Y_0_In;
			var y1 = Y_1_In;
			var y2 = Y_2_In;
			var y3 = Y_3_In;
			var mu = Phase_In;
			var tension = Tension_In;
			var bias = Bias_In;
			// Phase, tension and bias go through unchanged, so any range limits on them are
			// whatever HermiteInterpolate enforces.
			var result = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(y0, y1, y2, y3, mu, tension, bias);
            
            Output_Out = result;
        }

        [ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "QGtChbO0KUgLdNsN7irchi")]
        [ShowCategory(false)]
		[Smell(SymbolSmell.Experimental)]
        public static void Hermite2([PinAttribute(Name = "Y 0")] Vector3 Y_0_In, [PinAttribute(Name = "Y 1")] Vector3 Y_1_In, [PinAttribute(Name = "Y 2")] Vector3 Y_2_In, [PinAttribute(Name = "Y 3")] Vector3 Y_3_In, [PinAttribute(Name = "Phase")] float Phase_In, [PinAttribute(Name = "Tension")] float Tension_In, [PinAttribute(Name = "Bias")] float Bias_In, [PinAttribute(Name = "Output")] out Vector3 Output_Out)
        {
			// The four samples are split so that the scalar interpolator can work on one axis at a
			// time.
			_CoreLibBasics_._3D.Vector3._Operations_.Vector_Split(Y_0_In, out var x0, out var y0, out var z0);
			_CoreLibBasics_._3D.Vector3._Operations_.Vector_Split(Y_1_In, out var x1, out var y1, out var z1);
			_CoreLibBasics_._3D.Vector3._Operations_.Vector_Split(Y_2_In, out var x2, out var y2, out var z2);
			_CoreLibBasics_._3D.Vector3._Operations_.Vector_Split(Y_3_In, out var x3, out var y3, out var z3);
			// Each axis uses only its own components. For example, x comes from x0, x1, x2 and x3
			// alone, so the y and z inputs cannot change it.
			var x = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(x0, x1, x2, x3, Phase_In, Tension_In, Bias_In);
			var y = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(y0, y1, y2, y3, Phase_In, Tension_In, Bias_In);
			var z = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(z0, z1, z2, z3, Phase_In, Tension_In, Bias_In);
			// The components are rejoined in x, y, z order, matching the order in which they were
			// split.
			_CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(x, y, z, out var result);
            
            Output_Out = result;
        }

        [ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "M8I0xUEBS15LMsKoZaCtLG")]
        [ShowCategory(false)]
		[Smell(SymbolSmell.Experimental)]
        public static void Hermite2([PinAttribute(Name = "Y 0")] Vector2 Y_0_In, [PinAttribute(Name = "Y 1")] Vector2 Y_1_In, [PinAttribute(Name = "Y 2")] Vector2 Y_2_In, [PinAttribute(Name = "Y 3")] Vector2 Y_3_In, [PinAttribute(Name = "Phase")] float Phase_In, [PinAttribute(Name = "Tension")] float Tension_In, [PinAttribute(Name = "Bias")] float Bias_In, [PinAttribute(Name = "Output")] out Vector2 Output_Out)
        {
			// This follows the Vector3 overload, but with two axes instead of three.
			_CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Y_0_In, out var x0, out var y0);
			_CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Y_1_In, out var x1, out var y1);
			_CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Y_2_In, out var x2, out var y2);
			_CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Y_3_In, out var x3, out var y3);
			var x = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(x0, x1, x2, x3, Phase_In, Tension_In, Bias_In);
			var y = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(y0, y1, y2, y3, Phase_In, Tension_In, Bias_In);
			// x and y are rejoined in split order to form the Vector2 output.
			_CoreLibBasics_._2D.Vector2._Operations_.Vector_Join(x, y, out var result);
            
            Output_Out = result;
        }
    }
}
