using System;
using Stride.Core.Mathematics;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Mathematics;

namespace _VL_Random_.Math
{
    /// <summary>
    /// NextValue draws the next value from the generator within the range, both ends included for
    /// whole numbers; without a range it uses the type's unit range. Vectors, integer tuples and
    /// colors draw each component within the matching components of the range.
    /// </summary>
    public static class _Operations_
    {
        // Max + 1 overflows at the type's largest value: such a range is drawn wider (int), one lower and moved up (long), or from 64 random bits (the whole long range).
        static int I(Random r, int a, int b) => global::System.Math.Max(a, b) < int.MaxValue ? r.Next(global::System.Math.Min(a, b), global::System.Math.Max(a, b) + 1) : (int)r.NextInt64(global::System.Math.Min(a, b), int.MaxValue + 1L);

        /// <summary>
        /// Picks one of three cases so the upper end stays included without overflowing hi + 1.
        /// </summary>
        static long L(Random r, long a, long b)
        {
            // Sorting the ends lets a reversed range such as (9, 3) draw from 3 to 9, the same as
            // (3, 9).
            long lo = global::System.Math.Min(a, b), hi = global::System.Math.Max(a, b);
            // For (10, long.MaxValue), the second case draws from 9 to long.MaxValue - 1 and adds
            // 1, giving 10 to long.MaxValue. For the full range, a signed 32-bit draw shifted left
            // 32 forms the high half. A draw in [0, 2^32) then fills the empty low 32 bits through
            // the OR, so every long value can come out.
            return hi < long.MaxValue ? r.NextInt64(lo, hi + 1) : lo > long.MinValue ? r.NextInt64(lo - 1, hi) + 1 : r.NextInt64(int.MinValue, int.MaxValue + 1L) << 32 | r.NextInt64(0, 1L << 32);
        }

        /// <summary>
        /// NextSingle lies in [0, 1), so the result runs from a toward b with b excluded up to
        /// rounding. For a = 2, b = 4 and a draw of 0.25 it gives 2.5. A reversed range simply runs
        /// the other way, from a down toward b.
        /// </summary>
        static float F(Random r, float a, float b) => a + (b - a) * r.NextSingle();

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "Qfun6TY8p1Ut0wyahFdYvt")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<int>> Range_In, [Pin(Name = "Result")] out int Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<int> unit);
            var r = Input_In;
            // Uses the range on the pin when one is set and falls back to the unit range fetched
            // above when none is.
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = I(r, a, b);
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "k5eQkodCXxvfe686iPX8D4")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<long>> Range_In, [Pin(Name = "Result")] out long Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<long> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = L(r, a, b);
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "NIgSK4GyeqbbhfsoC2AHfP")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<float>> Range_In, [Pin(Name = "Result")] out float Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<float> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = F(r, a, b);
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "bhaCCQgv0ZFAeVxdU2IdeO")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<byte>> Range_In, [Pin(Name = "Result")] out byte Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<byte> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            // Both byte ends widen to int for I, and the result stays between them, inside 0..255,
            // so the narrowing cast keeps the value. A range of (0, 255) calls Next(0, 256).
            Result_Out = (byte)I(r, a, b);
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "LZLUE2mZfAyyllcRFiN6os")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Int2>> Range_In, [Pin(Name = "Result")] out Int2 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Int2> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            // X is drawn before Y from the same generator, each within its own pair of ends. A
            // range from (0, 0) to (10, 2) gives X in 0..10 and Y in 0..2.
            Result_Out = new Int2(I(r, a.X, b.X), I(r, a.Y, b.Y));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "UAW2hq1q0kQ5yGqpxn9c7L")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<double>> Range_In, [Pin(Name = "Result")] out double Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<double> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            // Same formula as F, but with NextDouble, which keeps double precision.
            Result_Out = a + (b - a) * r.NextDouble();
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "ZkEheIagdTE3k1ZkpBN7yZ")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Int3>> Range_In, [Pin(Name = "Result")] out Int3 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Int3> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = new Int3(I(r, a.X, b.X), I(r, a.Y, b.Y), I(r, a.Z, b.Z));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "sEwpLjEDNJKqD9m7Kz6GnE")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Int4>> Range_In, [Pin(Name = "Result")] out Int4 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Int4> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = new Int4(I(r, a.X, b.X), I(r, a.Y, b.Y), I(r, a.Z, b.Z), I(r, a.W, b.W));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "LObnVT67oGka1YSLhHGLDJ")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Vector2>> Range_In, [Pin(Name = "Result")] out Vector2 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Vector2> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = new Vector2(F(r, a.X, b.X), F(r, a.Y, b.Y));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "9qVq4w3mZWRgqtyiXfIr99")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Vector3>> Range_In, [Pin(Name = "Result")] out Vector3 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Vector3> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = new Vector3(F(r, a.X, b.X), F(r, a.Y, b.Y), F(r, a.Z, b.Z));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "uzhA7mp3F2fHavcINwN64k")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Vector4>> Range_In, [Pin(Name = "Result")] out Vector4 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Vector4> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            Result_Out = new Vector4(F(r, a.X, b.X), F(r, a.Y, b.Y), F(r, a.Z, b.Z), F(r, a.W, b.W));
        }

        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "KJ0V0WtxG1POTD9YqPkLsi")]
        [Name("Random")]
        public static void NextValue([Pin(Name = "Input")] Random Input_In, [Pin(Name = "Range")] Optional<Range<Color4>> Range_In, [Pin(Name = "Result")] out Color4 Result_Out)
        {
            __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD.UnitRange(out Range<Color4> unit);
            var r = Input_In;
            var (a, b) = Range_In.TryGetValue(unit);
            // Channels are drawn R, G, B, A in order, each through F, so a channel's upper end is
            // excluded just as it is for a float draw.
            Result_Out = new Color4(F(r, a.R, b.R), F(r, a.G, b.G), F(r, a.B, b.B), F(r, a.A, b.A));
        }
    }
}
