/*
 * Looks up one key in two preset dictionaries and turns both values into float components through
 * the given provider, so they can be interpolated component by component. The Intersect variant
 * needs the key in both presets. The Union variant needs it in at least one and fills the gap from
 * the other.
 */
using System.Collections.Immutable;
using VL.Lib.Collections;
using _AppControl_.Application.Transitions;

namespace _AppControl_.Application.LerpPresets
{
    /// <summary>
    /// Reads the values stored under one key in two presets as components.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Succeeds only when both presets hold the key.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Mx2Qd7TkWv4NbL9cRs1HzF")]
        [VL.Core.CompilerServices.NameAttribute("CollectValuesFromPresets (Intersect)")]
        public static void CollectValuesFromPresets_Intersect([VL.Core.Import.PinAttribute(Name = "Components Provider")] IComponentsProvider_I Components_Provider_In, [VL.Core.Import.PinAttribute(Name = "A")] ImmutableSortedDictionary<string, object> A_In, [VL.Core.Import.PinAttribute(Name = "B")] ImmutableSortedDictionary<string, object> B_In, [VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [VL.Core.Import.PinAttribute(Name = "Values Of A")] out Spread<float> Values_Of_A_Out, [VL.Core.Import.PinAttribute(Name = "Values Of B")] out Spread<float> Values_Of_B_Out, [VL.Core.Import.PinAttribute(Name = "Success")] out bool Success_Out)
        {
            // Both outputs start empty, so a failed lookup returns empty spreads and never leaves
            // them unset.
            Values_Of_A_Out = Spread<float>.Empty;
            Values_Of_B_Out = Spread<float>.Empty;
            // The single & runs both lookups, so a and b are both assigned before use below; with
            // && the compiler would not treat b as assigned.
            Success_Out = A_In.TryGetValue(Key_In, out var a) & B_In.TryGetValue(Key_In, out var b);
            if (!Success_Out)
                return;
            // Reached only when both keys were found; A's value feeds Values Of A and B's value
            // feeds Values Of B.
            Components_Provider_In.GetComponents(a, out Values_Of_A_Out);
            Components_Provider_In.GetComponents(b, out Values_Of_B_Out);
        }

        /// <summary>
        /// Succeeds when either preset holds the key; the preset without it takes the other one's value.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Bv8Lr3YpKc6ZtW1qNd5HxS")]
        [VL.Core.CompilerServices.NameAttribute("CollectValuesFromPresets (Union)")]
        public static void CollectValuesFromPresets_Union([VL.Core.Import.PinAttribute(Name = "Components Provider")] IComponentsProvider_I Components_Provider_In, [VL.Core.Import.PinAttribute(Name = "A")] ImmutableSortedDictionary<string, object> A_In, [VL.Core.Import.PinAttribute(Name = "B")] ImmutableSortedDictionary<string, object> B_In, [VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [VL.Core.Import.PinAttribute(Name = "Values Of A")] out Spread<float> Values_Of_A_Out, [VL.Core.Import.PinAttribute(Name = "Values Of B")] out Spread<float> Values_Of_B_Out, [VL.Core.Import.PinAttribute(Name = "Success")] out bool Success_Out)
        {
            Values_Of_A_Out = Spread<float>.Empty;
            Values_Of_B_Out = Spread<float>.Empty;
            var hasA = A_In.TryGetValue(Key_In, out var a);
            var hasB = B_In.TryGetValue(Key_In, out var b);
            // False only when neither preset has the key; the outputs then stay empty.
            Success_Out = hasA || hasB;
            if (!Success_Out)
                return;
            // Example: A maps the key to a value and B lacks the key, so both outputs are built
            // from A's value and a lerp between them stays at that value.
            Components_Provider_In.GetComponents(hasA ? a : b, out Values_Of_A_Out);
            Components_Provider_In.GetComponents(hasB ? b : a, out Values_Of_B_Out);
        }
    }
}
