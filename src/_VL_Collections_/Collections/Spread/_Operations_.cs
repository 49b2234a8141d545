using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Collections.Spread.SpreadGenerators;
using Stride.Core.Mathematics;

namespace _VL_Collections_.Collections.Spread
{
    /// <summary>
    /// Operations of the immutable Spread: creation, access and the spread generators.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "hWbMrAk6OsK7y8g4nsrXBA")]
        [CreateDefault]
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>
        /// Returns the element at Index, wrapped into the spread's range; Default when the spread is empty.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "neVr8K6Ke9tQrVQvCK2T8u")]
        public static void GetSlice<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Output")] out T Output_Out)
        {
            var count = Input_In?.Count ?? 0;
            if (count == 0)
            {
                Output_Out = Default_In;
                return;
            }
            var index = Index_In % count;
            Output_Out = Input_In[index < 0 ? index + count : index];
        }

        /// <summary>
        /// Returns the element at Index, wrapped into the spread's range; the default of T when the spread is empty.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Gm3Xp9KcVw1RtN5bLq7HsZ")]
        public static void GetItem<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Output")] out T Output_Out)
            => GetSlice(Input_In, default, Index_In, out Output_Out);

        /// <summary>
        /// Returns Count elements from Start on; a window reaching past the end is cut short.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Tz8Nd2VkQx6HcW4mRb1LpJ")]
        public static void GetSpread<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Start")] int Start_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Input_In is null ? Spread<T>.Empty : Input_In.Skip(Math.Max(0, Start_In)).Take(Math.Max(0, Count_In)).ToSpread();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "iWx2W1c2YyOQk5UQuEL5op")]
        public static void FromSequence<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Result")] out Spread<T> Result_Out)
        {
            Result_Out = Input_In is null ? Spread<T>.Empty : Input_In.ToSpread();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Qm1VEUeStNzCdm3Hi3Oi48")]
        public static void FromValue<T>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Spread<T>.Create(Input_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "ZcX3Yr0IoNt4Qlx2rIF3Y4")]
        public static void Flatten<T2, T>([Pin(Name = "Input")] T2 Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
            where T2 : IEnumerable<IEnumerable<T>>
        {
            Output_Out = Input_In is null ? Spread<T>.Empty : Input_In.SelectMany(x => x).ToSpread();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "RsZXN3bwW2TtRfn2UsDUBu")]
        public static void Flatten<T>([Pin(Name = "Input")] IEnumerable<IEnumerable<T>> Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
            => Flatten<IEnumerable<IEnumerable<T>>, T>(Input_In, out Output_Out);

        /// <summary>Joins the sequences of the input one after the other.</summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "z4qd1mrNoDEYeIJwd0SBqg")]
        public static void Concat<T>([Pin(Name = "Input")] Spread<IEnumerable<T>> Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
            => Flatten<Spread<IEnumerable<T>>, T>(Input_In, out Output_Out);

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "ADv9P1nIRhPgYXIXOhwtZr")]
        public static void Contains<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Item")] T Item_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In != null && Input_In.Contains(Item_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Sh4gODtBzxdnVtH5Yn2v3r")]
        public static void IndexOf<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Item")] T Item_In, [Pin(Name = "Index")] out int Index_Out)
        {
            Index_Out = Input_In is null ? -1 : Input_In.AsImmutableArray().IndexOf(Item_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "TfeeYIjOuPXYOR3FkEOvg7")]
        public static void Count<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Count")] out int Count_Out)
        {
            Count_Out = Input_In?.Count ?? 0;
        }

        /// <summary>
        /// Concatenates the spreads of the pin group; with the one input pin that is the input itself.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "MkYzUQxNyLp4XkE60bbEO4")]
        public static void Cons<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Input_In ?? Spread<T>.Empty;
        }

        /// <summary>
        /// Splits the spread into the spreads of the output pin group; with the one output pin that is the input itself.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "PQPtdXiF1QQPjRdy3TeVl1")]
        public static void Decons<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Input_In ?? Spread<T>.Empty;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "IUc0IM6FfSb7aJpjBeZ0h4")]
        public static void Add<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Item")] T Item_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Spread<T>.Create((Input_In ?? Spread<T>.Empty).Append(Item_In));
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Xf9iUJ2aH9dxEYzD3nHdqB")]
        public static void AddRange<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Input 2")] IEnumerable<T> Input_2_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Spread<T>.Create((Input_In ?? Spread<T>.Empty).Concat(Input_2_In ?? Enumerable.Empty<T>()));
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Uo0PXU9FpyMjXFDYbdzvNi")]
        public static void Take<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
        {
            Output_Out = Input_In is null ? Spread<T>.Empty : Input_In.Take(Count_In).ToSpread();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "H3CAWq9y8smhwPq1q6QBAh")]
        public static void ToBuilder<T>([Pin(Name = "Input")] Spread<T> Input_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            Output_Out = (Input_In ?? Spread<T>.Empty).ToBuilder();
        }
        /// <summary>
        /// Position of value Index of Count inside a unit width (0 left end, 1 right end), per Alignment, shifted by Phase.
        /// </summary>
        static float LinearPosition(LinearSpreadAlignment alignment, float phase, int index, int count)
        {
            float t;
            switch (alignment)
            {
                case LinearSpreadAlignment.Left: t = (float)index / count; break;
                case LinearSpreadAlignment.Right: t = (float)(index + 1) / count; break;
                case LinearSpreadAlignment.Block: t = count == 1 ? 0.5f : (float)index / (count - 1); break;
                default: t = (index + 0.5f) / count; break;
            }
            return t + phase;
        }

        /// <summary>
        /// Count values Width/Count apart (Block: Width/(Count-1)) inside Center -/+ Width/2, per Alignment, shifted by Phase * Width.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "D8rB2VzsOSfc5ZUu5qA1uR")]
        public static void CreateLinearSpread([Pin(Name = "Center")] float Center_In, [Pin(Name = "Width")] float Width_In, [Pin(Name = "Alignment")] LinearSpreadAlignment Alignment_In, [Pin(Name = "Phase")] float Phase_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<float> Output_Out)
        {
            var builder = new SpreadBuilder<float>(Math.Max(Count_In, 0));
            for (int i = 0; i < Count_In; i++)
                builder.Add(Center_In + Width_In * (LinearPosition(Alignment_In, Phase_In, i, Count_In) - 0.5f));
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Count values from Range.From to Range.To, placed as LinearSpread places them over its Width (per Alignment, shifted by Phase).
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ac2DjUdmNlJgI1P1KGVuTs")]
        public static void CreateLinearSpread_Range<T, AdM>([Pin(Name = "Range")] VL.Lib.Mathematics.Range<T> Range_In, [Pin(Name = "Alignment")] LinearSpreadAlignment Alignment_In, [Pin(Name = "Phase")] float Phase_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<T> Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveLerp<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Spread<T>>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>
        {
            if (Count_In <= 0)
            {
                AdM.CreateDefault(out Output_Out);
                return;
            }
            var builder = new SpreadBuilder<T>(Count_In);
            for (int i = 0; i < Count_In; i++)
            {
                AdM.Lerp(Range_In.From, Range_In.To, LinearPosition(Alignment_In, Phase_In, i, Count_In), out var value);
                builder.Add(value);
            }
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Start, Start + 1, ... Count integers.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Y0iRjRq0pTn3bfZP8sGt3y")]
        public static void CreateISpread([Pin(Name = "Start")] int Start_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<int> Output_Out)
        {
            Output_Out = Count_In <= 0 ? Spread<int>.Empty : Enumerable.Range(Start_In, Count_In).ToSpread();
        }

        /// <summary>
        /// Count.X by Count.Y points, row by row, each axis spaced as LinearSpread over Width around Center.
        /// The builder (a new one where none is given) is cleared and refilled; FillSpread turns it into the output.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "G0ft0BqcKvIOeVxz6rI0Hl")]
        public static void CreateGridSpread__2D([Pin(Name = "Center")] Vector2 Center_In, [Pin(Name = "Width")] Vector2 Width_In, [Pin(Name = "Alignment")] LinearSpreadAlignment Alignment_In, [Pin(Name = "Phase")] Vector2 Phase_In, [Pin(Name = "Builder To Fill")] SpreadBuilder<Vector2> Builder_To_Fill_In, [Pin(Name = "Fill Spread")] bool Fill_Spread_In, [Pin(Name = "Count")] Int2 Count_In, [Pin(Name = "Output")] out Spread<Vector2> Output_Out)
        {
            var builder = Builder_To_Fill_In ?? new SpreadBuilder<Vector2>();
            builder.Clear();
            for (int y = 0; y < Count_In.Y; y++)
                for (int x = 0; x < Count_In.X; x++)
                    builder.Add(new Vector2(
                        Center_In.X + Width_In.X * (LinearPosition(Alignment_In, Phase_In.X, x, Count_In.X) - 0.5f),
                        Center_In.Y + Width_In.Y * (LinearPosition(Alignment_In, Phase_In.Y, y, Count_In.Y) - 0.5f)));
            Output_Out = Fill_Spread_In ? builder.ToSpread() : Spread<Vector2>.Empty;
        }

        /// <summary>
        /// Count.X by Count.Y by Count.Z points, layer by layer and row by row, each axis spaced as LinearSpread.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Jz2f9s2vt0cBwHWWknpS3a")]
        public static void CreateGridSpread__3D([Pin(Name = "Center")] Vector3 Center_In, [Pin(Name = "Width")] Vector3 Width_In, [Pin(Name = "Alignment")] LinearSpreadAlignment Alignment_In, [Pin(Name = "Phase")] Vector3 Phase_In, [Pin(Name = "Builder To Fill")] SpreadBuilder<Vector3> Builder_To_Fill_In, [Pin(Name = "Fill Spread")] bool Fill_Spread_In, [Pin(Name = "Count")] Int3 Count_In, [Pin(Name = "Output")] out Spread<Vector3> Output_Out)
        {
            var builder = Builder_To_Fill_In ?? new SpreadBuilder<Vector3>();
            builder.Clear();
            for (int z = 0; z < Count_In.Z; z++)
                for (int y = 0; y < Count_In.Y; y++)
                    for (int x = 0; x < Count_In.X; x++)
                        builder.Add(new Vector3(
                            Center_In.X + Width_In.X * (LinearPosition(Alignment_In, Phase_In.X, x, Count_In.X) - 0.5f),
                            Center_In.Y + Width_In.Y * (LinearPosition(Alignment_In, Phase_In.Y, y, Count_In.Y) - 0.5f),
                            Center_In.Z + Width_In.Z * (LinearPosition(Alignment_In, Phase_In.Z, z, Count_In.Z) - 0.5f)));
            Output_Out = Fill_Spread_In ? builder.ToSpread() : Spread<Vector3>.Empty;
        }

        /// <summary>
        /// Centres of Count.X columns by Count.Y rows of flat-topped hexagons of the given Radius, column by column, the grid centred on Center.
        /// Columns are 1.5 Radius apart, rows sqrt(3) Radius; every other column sits half a row lower: the even ones (0, 2, ...) when Even Lower is set, else the odd ones.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "OQD8Z6eNQZbdV7aHXbzH2m")]
        public static void CreateHexGridSpread__2D([Pin(Name = "Center")] Vector2 Center_In, [Pin(Name = "Radius")] float Radius_In, [Pin(Name = "Even Lower")] bool Even_Lower_In, [Pin(Name = "Count")] Int2 Count_In, [Pin(Name = "Output")] out Spread<Vector2> Output_Out)
        {
            var columns = Math.Max(Count_In.X, 0);
            var rows = Math.Max(Count_In.Y, 0);
            var dx = 1.5f * Radius_In;
            var dy = MathF.Sqrt(3f) * Radius_In;
            // Lowered columns exist only from two columns on; the grid's extent then grows by half a row.
            var lowering = columns > 1 || (columns == 1 && Even_Lower_In) ? dy / 2 : 0;
            var origin = new Vector2(Center_In.X - dx * (columns - 1) / 2, Center_In.Y + (dy * (rows - 1) + lowering) / 2);
            var builder = new SpreadBuilder<Vector2>(columns * rows);
            for (int x = 0; x < columns; x++)
            {
                var lower = (x % 2 == 0) == Even_Lower_In;
                for (int y = 0; y < rows; y++)
                    builder.Add(new Vector2(origin.X + x * dx, origin.Y - y * dy - (lower ? dy / 2 : 0)));
            }
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Count points on the ellipse of size Width around Center, from angle Phase (in cycles) on, spanning Factor cycles.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Bi0pLo7M0pDM0DuoJUvRmK")]
        public static void CreateCircleSpread([Pin(Name = "Center")] Vector2 Center_In, [Pin(Name = "Width")] Vector2 Width_In, [Pin(Name = "Factor")] float Factor_In, [Pin(Name = "Phase")] float Phase_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<Vector2> Output_Out)
        {
            var builder = new SpreadBuilder<Vector2>(Math.Max(Count_In, 0));
            for (int i = 0; i < Count_In; i++)
            {
                var angle = ((float)i / Count_In * Factor_In + Phase_In) * MathF.PI * 2;
                builder.Add(new Vector2(Center_In.X + MathF.Cos(angle) * Width_In.X / 2, Center_In.Y + MathF.Sin(angle) * Width_In.Y / 2));
            }
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Points on the outline of the rectangle of Size around Center: the corners, clockwise from top left, and Subdivision Count - 1 evenly spaced points along each side.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Fq5o8VNeqCOnn8W0xwh1lQ")]
        public static void CreateRectangleSpread([Pin(Name = "Center")] Vector2 Center_In, [Pin(Name = "Size")] Vector2 Size_In, [Pin(Name = "Subdivision Count")] int Subdivision_Count_In, [Pin(Name = "Output")] out Spread<Vector2> Output_Out)
        {
            CreateRoundRectSpread(Center_In, Size_In, 0, 0, Subdivision_Count_In, out Output_Out);
        }

        /// <summary>
        /// Points on the outline of the rounded rectangle of Size around Center, clockwise from the top left: per side its straight part in Subdivision Count steps,
        /// then the corner's quarter arc of Corner Radius (at most half the smaller side) in Corner Resolution steps. Radius 0 gives the plain rectangle.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Kd4JrO9S6RLzS3sDX7NDSi")]
        public static void CreateRoundRectSpread([Pin(Name = "Center")] Vector2 Center_In, [Pin(Name = "Size")] Vector2 Size_In, [Pin(Name = "Corner Radius")] float Corner_Radius_In, [Pin(Name = "Corner Resolution")] int Corner_Resolution_In, [Pin(Name = "Subdivision Count")] int Subdivision_Count_In, [Pin(Name = "Output")] out Spread<Vector2> Output_Out)
        {
            var half = Size_In / 2;
            var radius = Math.Clamp(Corner_Radius_In, 0, Math.Min(Math.Abs(half.X), Math.Abs(half.Y)));
            var subdivisions = Math.Max(Subdivision_Count_In, 1);
            var arcSteps = radius > 0 ? Math.Max(Corner_Resolution_In, 1) : 0;
            // Corner circle centres clockwise from top left; side c runs from corner c to corner c + 1 with its outward normal at (1 - c) quarter turns.
            var corners = new[] { new Vector2(-half.X + radius, half.Y - radius), new Vector2(half.X - radius, half.Y - radius), new Vector2(half.X - radius, -half.Y + radius), new Vector2(-half.X + radius, -half.Y + radius) };
            var builder = new SpreadBuilder<Vector2>(4 * (subdivisions + arcSteps));
            for (int c = 0; c < 4; c++)
            {
                var normalAngle = (1 - c) * MathF.PI / 2;
                var normal = radius * new Vector2(MathF.Cos(normalAngle), MathF.Sin(normalAngle));
                var next = corners[(c + 1) % 4];
                for (int i = 0; i < subdivisions; i++)
                    builder.Add(Center_In + Vector2.Lerp(corners[c] + normal, next + normal, (float)i / subdivisions));
                for (int i = 0; i < arcSteps; i++)
                {
                    var angle = normalAngle - (float)i / arcSteps * MathF.PI / 2;
                    builder.Add(Center_In + next + radius * new Vector2(MathF.Cos(angle), MathF.Sin(angle)));
                }
            }
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Count uniform random values inside Center -/+ Width/2, the same for the same Seed.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "VgZl8QURpyHLbMMuDIJDvP")]
        public static void CreateRandomSpread([Pin(Name = "Center")] float Center_In, [Pin(Name = "Width")] float Width_In, [Pin(Name = "Seed")] int Seed_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<float> Output_Out)
        {
            var random = new Random(Seed_In);
            var builder = new SpreadBuilder<float>(Math.Max(Count_In, 0));
            for (int i = 0; i < Count_In; i++)
                builder.Add(Center_In + (random.NextSingle() - 0.5f) * Width_In);
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// Count uniform random points inside the box Center -/+ Size/2, the same for the same Seed.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "CGXEN2ZM2GjwOQh4Ymwhav")]
        public static void CreateRandomSpread__4D([Pin(Name = "Center")] Vector4 Center_In, [Pin(Name = "Size")] Vector4 Size_In, [Pin(Name = "Seed")] int Seed_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out Spread<Vector4> Output_Out)
        {
            var random = new Random(Seed_In);
            var builder = new SpreadBuilder<Vector4>(Math.Max(Count_In, 0));
            for (int i = 0; i < Count_In; i++)
            {
                var draw = new Vector4(random.NextSingle(), random.NextSingle(), random.NextSingle(), random.NextSingle()) - new Vector4(0.5f);
                builder.Add(Center_In + draw * Size_In);
            }
            Output_Out = builder.ToSpread();
        }
    }
}
