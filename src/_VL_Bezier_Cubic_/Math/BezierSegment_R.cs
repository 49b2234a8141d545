/*
 * Holds a cubic segment as four points of type T and treats it as an immutable value.
 * CreateDefault fills all four points from the adaptive default of T. Join returns a new copy with
 * all four points replaced and leaves the source as it is, while Split hands the points out and
 * passes the same instance on. The copy constructor carries over the base data and the points, and
 * Join builds on it.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Bezier_Cubic_.Math
{
    /// <summary>
    /// A cubic Bezier segment: start point, two control points, end point.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Pv6xKf0SdM0wKp4WvT3sOz")]
    [Name("BezierSegment")]
    [Smell(SymbolSmell.Data)]
    public sealed class BezierSegment_R<T> : PatchedObject<BezierSegment_R<T>>, IDisposable
    {
        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Fd3kWq8ZnR5tHc1LmX7pVa")]
        public T P0;

        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Ks6yBn2GvE9jTw4QcM1xDr")]
        public T P1;

        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Mh1tXr7LdP3sVe8KaZ5wNc")]
        public T P2;

        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Rz4nCq9WfJ6bYm2UhT8kGs")]
        public T P3;

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static BezierSegment_R<T> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // The context is tagged with this type's definition ids and marked immutable, and each
            // instance gets a fresh identity.
            var instance = new BezierSegment_R<T>(NodeContext.CurrentRoot.WithDefinitionId("Ve9QvEWam1QMhGjejnDn64", "Pv6xKf0SdM0wKp4WvT3sOz").WithIsImmutable(true), PatchedObject.NewIdentity());
            AdM.CreateDefault(out instance.P0);
            AdM.CreateDefault(out instance.P1);
            AdM.CreateDefault(out instance.P2);
            AdM.CreateDefault(out instance.P3);
            return instance;
        }

        /// <summary>A segment like this one with the given points.</summary>
        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Tb5gHw3NsK8qFv2XdL6mPz")]
        [return: Pin(IsState = true)]
        public BezierSegment_R<T> Join([Pin(Name = "P0")] T P0_In, [Pin(Name = "P1")] T P1_In, [Pin(Name = "P2")] T P2_In, [Pin(Name = "P3")] T P3_In)
        {
            // Copying first keeps this segment's base data in the result; the four points are then
            // overwritten, so this segment stays unchanged.
            var instance = new BezierSegment_R<T>(this);
            instance.P0 = P0_In;
            instance.P1 = P1_In;
            instance.P2 = P2_In;
            instance.P3 = P3_In;
            return instance;
        }

        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Wc8jLp4RtM1yGn7BvQ3eKd")]
        [return: Pin(IsState = true)]
        public BezierSegment_R<T> Split([Pin(Name = "P0")] out T P0_Out, [Pin(Name = "P1")] out T P1_Out, [Pin(Name = "P2")] out T P2_Out, [Pin(Name = "P3")] out T P3_Out)
        {
            P0_Out = P0;
            P1_Out = P1;
            P2_Out = P2;
            P3_Out = P3;
            // Returning this rather than a copy lets the node pass the segment on unchanged.
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Leaves all four points at the C# default of T.
        /// </summary>
        public BezierSegment_R() { }

        public BezierSegment_R(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Copies base data through base(other) and then the four points, so when T is a reference
        /// type the point objects are shared between both segments.
        /// </summary>
        public BezierSegment_R(BezierSegment_R<T> other) : base(other)
        {
            P0 = other.P0;
            P1 = other.P1;
            P2 = other.P2;
            P3 = other.P3;
        }
    }
}
