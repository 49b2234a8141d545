using System;
using VL.Core;
using VL.Core.Import;
using VL.AppServices.CompilerServices;

namespace _GaussianSpread_.Collections.Spread
{
    public static class _Operations_
    {
        /// <summary>
        /// One draw of the standard normal distribution (mean 0, deviation 1) from two uniform draws of the given Random (Box-Muller).
        /// </summary>
        [Element(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "Ql5vPt3KAkkVlfpwG9iYsq")]
        public static void UnitGaussianRandom([Pin(Name = "Random")] Random Random_In, [Pin(Name = "Output")] out float Output_Out)
        {
            // 1 - NextDouble lies in (0, 1], so the logarithm stays finite.
            var u1 = 1.0 - Random_In.NextDouble();
            var u2 = Random_In.NextDouble();
            Output_Out = (float)(Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2.0 * Math.PI * u2));
        }
    }
}
