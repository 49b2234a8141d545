// Stand-in for the runtime's custom region: the object the generated code fills each frame with the region's
// border control points, their values and the delegates that create, update and dispose the region's body;
// a region node (Do, Try, Send (Local), ForEach ...) runs that body through ICustomRegion.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.PublicAPI;
using VL.Lib.Collections;

namespace VL.AppServices.CompilerServices.CustomRegion
{
    public delegate void RegionPatchCreator(IReadOnlyList<object> initialInputs, out object stateOutput, out Spread<object> initialOutputs);
    public delegate void RegionPatchUpdator(object stateInput, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object stateOutput, out Spread<object> outputs);
    public delegate void RegionPatchDisposer(object stateInput, IReadOnlyList<object> inputs);

    public sealed class CustomRegion : ICustomRegion
    {
        readonly List<BorderControlPointDescription> inputs = new(), outputs = new();
        readonly List<Type> incomingLinks = new();

        public int newPatchSymbol;

        public RegionPatchCreator PatchCreator { get; set; }
        public RegionPatchUpdator PatchUpdator { get; set; }
        public RegionPatchDisposer PatchDisposer { get; set; }

        public Spread<BorderControlPointDescription> Inputs { get; private set; } = Spread<BorderControlPointDescription>.Empty;
        public Spread<BorderControlPointDescription> Outputs { get; private set; } = Spread<BorderControlPointDescription>.Empty;
        public Spread<object> InputValues { get; private set; } = Spread<object>.Empty;
        public IReadOnlyList<object> IncomingLinkValues { get; private set; } = Array.Empty<object>();
        public IReadOnlyList<object> OutputValues { get; set; } = Array.Empty<object>();

        /// <summary>The border control points are declared anew between BeginChanges and EndChanges.</summary>
        public void BeginChanges()
        {
            inputs.Clear(); outputs.Clear(); incomingLinks.Clear();
        }

        public void AddInput(string name, Type type, int id, bool isAccumulator) => inputs.Add(new BorderControlPointDescription(name, type, id));
        public void AddOutput(string name, Type type, int id, bool isAccumulator) => outputs.Add(new BorderControlPointDescription(name, type, id));
        public void AddIncomingLink(Type type, int id) => incomingLinks.Add(type);

        public void SetInputValues(IReadOnlyList<object> values) => InputValues = Spread<object>.Create(values);
        public void SetIncomingLinkValues(IReadOnlyList<object> values) => IncomingLinkValues = values;

        public void EndChanges()
        {
            if (!inputs.SequenceEqual(Inputs)) Inputs = Spread<BorderControlPointDescription>.Create(inputs);
            if (!outputs.SequenceEqual(Outputs)) Outputs = Spread<BorderControlPointDescription>.Create(outputs);
        }

        /// <summary>
        /// The context is ignored in this stub: the creator gets only the initial inputs, whereas
        /// the runtime's region creates each body instance under the context it is given.
        /// </summary>
        public ICustomRegionPatch CreateRegionPatch(NodeContext context, IReadOnlyList<object> initialInputs, out Spread<object> initialOutputs)
        {
            PatchCreator(initialInputs, out var state, out initialOutputs);
            return new Patch(this, state, initialInputs);
        }

        /// <summary>A body instance: keeps the body's state between runs, hands it to the updator, disposes it at the end.</summary>
        sealed class Patch : ICustomRegionPatch
        {
            readonly CustomRegion region;
            object state;
            IReadOnlyList<object> lastInputs;

            public Patch(CustomRegion region, object state, IReadOnlyList<object> inputs)
            {
                this.region = region; this.state = state; lastInputs = inputs;
            }

            public void Update(IReadOnlyList<object> inputs, out Spread<object> outputs)
            {
                lastInputs = inputs;
                region.PatchUpdator(state, inputs, region.IncomingLinkValues, out state, out outputs);
            }

            public void Dispose()
            {
                region.PatchDisposer?.Invoke(state, lastInputs);
                (state as IDisposable)?.Dispose();
                state = null;
            }
        }
    }
}
