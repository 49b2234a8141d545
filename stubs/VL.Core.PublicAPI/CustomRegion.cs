// Stand-in for the runtime's public custom-region API: what a region node sees of the region the host built around
// its body (input/output border control points, their values) and the body patch it runs.
using System;
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Core.PublicAPI
{
    /// <summary>A border control point of a region: its name, its type and its position.</summary>
    public sealed record BorderControlPointDescription(string Name, Type Type, int Id);

    /// <summary>One living instance of a region's body.</summary>
    public interface ICustomRegionPatch : IDisposable
    {
        /// <summary>Runs the body once with the given input values and returns its output values.</summary>
        void Update(IReadOnlyList<object> inputs, out Spread<object> outputs);
    }

    public interface ICustomRegion
    {
        Spread<BorderControlPointDescription> Inputs { get; }
        Spread<BorderControlPointDescription> Outputs { get; }
        Spread<object> InputValues { get; }
        IReadOnlyList<object> OutputValues { get; set; }

        /// <summary>Creates an instance of the body, under the given context.</summary>
        ICustomRegionPatch CreateRegionPatch(NodeContext context, IReadOnlyList<object> initialInputs, out Spread<object> initialOutputs);
    }
}
