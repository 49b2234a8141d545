/*
 * Computes B-spline basis weights rather than curve points. For each sample parameter it returns
 * the Degree+1 non-zero weights and the index range of the control points they belong to, so
 * callers can blend points of any type with them. Only the number of control points is read here,
 * never their values. The knot vector is rebuilt on every GetBase_WholeDomain call from the
 * current count and degree, so the setters may be called in any order beforehand.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Model;
using _VallaTix_.Math.VallaTix;

namespace _VallaTix_.Math.Curves
{
    /// <summary>
    /// A B-spline curve over its control points with a clamped uniform knot vector on the domain
    /// [0, 1]; the degree is limited to the control point count − 1.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Cx6lPq6FeY9xMh7WuC4pVo")]
    [Name("BSpline")]
    [Smell(SymbolSmell.Internal)]
    public sealed class BSpline_C<TCodomain> : PatchedObject<BSpline_C<TCodomain>>, IDisposable
    {
        /// <summary>
        /// Only its Count feeds the knot vector and spans. Setting a new spread changes the next
        /// base computed.
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Hq8sZm4BxN2cWv7LtR1kFp")]
        public Spread<TCodomain> ControlPoints = Spread<TCodomain>.Empty;

        /// <summary>
        /// Requested degree. It is clamped to 0..Count−1 when the base is computed, so it is never
        /// checked when set.
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Mb1tGy5KrD9pXs3NwC6qVj")]
        public int Degree = 3;

        [CreateNew]
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Td7kRw2HmV4cQn8BxL3sZf")]
        [return: Pin(IsState = true)]
        public static BSpline_C<TCodomain> Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Cx6lPq6FeY9xMh7WuC4pVo");
            return new BSpline_C<TCodomain>(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static BSpline_C<TCodomain> CreateDefault()
        {
            return new BSpline_C<TCodomain>(NodeContext.CurrentRoot.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Cx6lPq6FeY9xMh7WuC4pVo"), PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Wn3fJc7TyP1kHs5DvM9bXq")]
        [return: Pin(IsState = true)]
        public BSpline_C<TCodomain> SetControlPoints([Pin(Name = "Control Points")] Spread<TCodomain> Control_Points_In)
        {
            ControlPoints = Control_Points_In;
            return this;
        }

        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Lg6rBv2QwZ8nTc4KsF1mHd")]
        [return: Pin(IsState = true)]
        public BSpline_C<TCodomain> SetDegree([Pin(Name = "Degree")] int Degree_In)
        {
            Degree = Degree_In;
            return this;
        }

        /// <summary>
        /// For Resolution parameters spread evenly over [0, 1] (both ends included), the non-zero
        /// basis weights and the index range of the control points they belong to (Cox–de Boor).
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Sy8pEx1UzD5sKu4ZeJ9jCt")]
        [return: Pin(IsState = true)]
        public BSpline_C<TCodomain> GetBase_WholeDomain([Pin(Name = "Resolution")] int Resolution_In, [Pin(Name = "Base")] out Spread<BigBase_R<float, int>> Base_Out)
        {
            var n = ControlPoints.Count;
            // The degree is clamped so that p+1 points always exist. For example, Degree 3 with 2
            // points gives p = 1. Degree −1 gives 0, and no points gives 0.
            var p = System.Math.Clamp(Degree, 0, System.Math.Max(n - 1, 0));
            // A clamped vector of n+p+1 knots: p+1 zeros, interior knots spaced 1/(n−p) apart,
            // then p+1 ones. For n=4 and p=2 this is [0,0,0,0.5,1,1,1].
            var knots = new float[n + p + 1];
            for (int i = 0; i < knots.Length; i++)
                knots[i] = i <= p ? 0f : i >= n ? 1f : (float)(i - p) / (n - p);
            var builder = new SpreadBuilder<BigBase_R<float, int>>();
            // Resolution ≤ 0 or no control points gives an empty spread.
            for (int k = 0; k < Resolution_In && n > 0; k++)
            {
                // Samples are spaced evenly with both ends included. Resolution 5 gives u = 0,
                // 0.25, 0.5, 0.75, 1, and Resolution 1 gives only 0.
                var u = Resolution_In > 1 ? (float)k / (Resolution_In - 1) : 0f;
                var span = p;
                // Finds the knot span containing u. Capping at n−1 puts u = 1 into the last span
                // instead of one past the end. With the knots above, u = 0.75 moves from span 2 to
                // 3 and stops there.
                while (span < n - 1 && u >= knots[span + 1])
                    span++;
                // N[0..p] are the basis functions span − p .. span at u.
                var N = new float[p + 1];
                var left = new float[p + 1];
                var right = new float[p + 1];
                N[0] = 1f;
                // Cox–de Boor recurrence: each pass raises the degree by one, rebuilding N in
                // place from the previous degree's values.
                for (int j = 1; j <= p; j++)
                {
                    // left[j] and right[j] are the distances from u to the knots j positions
                    // before and after the span, reused by later passes.
                    left[j] = u - knots[span + 1 - j];
                    right[j] = knots[span + j] - u;
                    var saved = 0f;
                    for (int r = 0; r < j; r++)
                    {
                        var temp = N[r] / (right[r + 1] + left[j - r]);
                        N[r] = saved + right[r + 1] * temp;
                        saved = left[j - r] * temp;
                    }
                    // The last basis function of this degree gets only the carried term from the
                    // left.
                    N[j] = saved;
                }
                // Each sample gets its own immutable base under a sub-context. The range
                // span−p..span includes both ends, so it covers exactly p+1 control points,
                // matching N.
                builder.Add(BigBase_R<float, int>.Create<__AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(__GetContext__().CreateSubContext("MaDxqKNuJY7PUY24zBBmLL", "Sy8pEx1UzD5sKu4ZeJ9jCt"), Spread<float>.Create(N), new Range<int>(span - p, span)));
            }
            Base_Out = builder.ToSpread();
            return this;
        }

        public void Dispose()
        {
        }

        public BSpline_C() { }

        public BSpline_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
