/*
 * Blends two presets channel by channel and outputs the interpolated preset. Update splits both
 * inputs, and only when either preset or the intersect flag changes does it rebuild the key list
 * and turn each channel's values into float component spreads through a provider from the presets'
 * factory. A second stage runs after such a rebuild or when Scalar changes, and it lerps those
 * spreads and converts them back into values. The keys, spreads, providers and output are cached
 * between calls, so unchanged inputs return the previous output without recomputing.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using VL.Core;
using VL.Core.Import;
using VL.Core.Utils;
using VL.Lib.Collections;
using VL.Model;
using _AppControl_.Application.Presets;
using _AppControl_.Application.Transitions;

namespace _AppControl_.Application
{
	[ProcessNode(Name = "LerpPresets")]
	public class LerpPresets_P
	{
		/// <summary>
		/// One shared context, passed to every components provider that any instance creates.
		/// </summary>
		private static readonly NodeContext ProviderContext = _System_Reflection_.System.Reflection.NodeContext._Operations_.CreateDefault_H();

		private readonly NodeContext nodeContext;

		/// <summary>
		/// The keys to be processed.
		/// </summary>
		public ImmutableHashSet<string>.Builder Keys;

		/// <summary>
		/// Forces the first Update to collect, whatever the cached presets hold.
		/// </summary>
		private bool collected;
		private ImmutableSortedDictionary<string, object> lastA;
		private ImmutableSortedDictionary<string, object> lastB;
		private bool lastOnlyChannelsInBoth;
		private Spread<string> keys = Spread<string>.Empty;
		private Spread<Spread<float>> valuesOfA = Spread<Spread<float>>.Empty;
		private Spread<Spread<float>> valuesOfB = Spread<Spread<float>>.Empty;
		private Spread<IComponentsProvider_I> providers = Spread<IComponentsProvider_I>.Empty;

		private bool lerped;
		private float lastScalar;
		private PresetModel_R output = PresetModel_R.CreateDefault();

		public LerpPresets_P([Pin(Visibility = PinVisibility.Hidden)] NodeContext nodeContext)
		{
			this.nodeContext = nodeContext;
			Keys = ImmutableHashSet.CreateBuilder<string>();
		}

		public void Update(Presets_C Presets,
			PresetModel_R A, PresetModel_R B, float Scalar,
			[DefaultValue(true)] bool Only_Channels_That_Exist_In_Both,
			out PresetModel_R Output)
		{
			A.Split(out var presetA, out _, out _);
			B.Split(out var presetB, out _, out _);

			var collect = !collected
				|| !Equals(presetA, lastA)
				|| !Equals(presetB, lastB)
				|| Only_Channels_That_Exist_In_Both != lastOnlyChannelsInBoth;

			if (collect)
			{
				collected = true;
				lastA = presetA;
				lastB = presetB;
				lastOnlyChannelsInBoth = Only_Channels_That_Exist_In_Both;

				//collect keys
				Keys.Clear();
				foreach (var key in presetA.Keys)
					Keys.Add(key);
				var otherKeys = presetB.Keys;
				// Intersection keeps only keys present in both presets, while the union keeps keys
				// from either one.
				if (Only_Channels_That_Exist_In_Both)
					Keys.IntersectWith(otherKeys);
				else
					Keys.UnionWith(otherKeys);
				var collectedKeys = Keys.ToImmutable();

				//get factories
				Presets.ComponentsProviderFactory(out var factory);
				var outKeys = CollectionBuilders.GetBuilder(keys, 16);
				var outVals0 = CollectionBuilders.GetBuilder(valuesOfA, 16);
				var outVals1 = CollectionBuilders.GetBuilder(valuesOfB, 16);
				var outComps = CollectionBuilders.GetBuilder(providers, 16);

				//for each key
				foreach (var key in collectedKeys)
				{
					// Keys with no matching channel are dropped, because the channel's value type
					// is needed to create a provider.
					ChannelHub._Operations_.TryGetChannel(null, key, out var channel, out var found);
					if (!found)
						continue;

					_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(channel, out _, out var type);

					factory.CreateComponentsProvider(key, type, ProviderContext, out var comp);
					if (comp is null)
						continue;

					Spread<float> aVals;
					Spread<float> bVals;
					bool success;
					if (Only_Channels_That_Exist_In_Both)
						LerpPresets._Operations_.CollectValuesFromPresets_Intersect(comp, presetA, presetB, key, out aVals, out bVals, out success);
					else
						LerpPresets._Operations_.CollectValuesFromPresets_Union(comp, presetA, presetB, key, out aVals, out bVals, out success);

					// Only keys whose values were collected are added, and all four builders grow
					// together, so one index refers to one key's A values, B values and provider.
					if (success)
					{
						outKeys.Add(key);
						outVals0.Add(aVals);
						outVals1.Add(bVals);
						outComps.Add(comp);
					}
				}

				keys = outKeys.Commit();
				valuesOfA = outVals0.Commit();
				valuesOfB = outVals1.Commit();
				providers = outComps.Commit();
			}

			// float.Equals treats NaN as equal to NaN, so a steady NaN Scalar does not trigger a
			// new lerp on every call.
			if (collect || !lerped || !Scalar.Equals(lastScalar))
			{
				lerped = true;
				lastScalar = Scalar;

				//lerp all values together
				var outs = ImmutableSortedDictionary.CreateBuilder<string, object>();
				for (var index = 0; index < keys.Count; index++)
				{
					var key = keys[index];
					var valueSpread0 = valuesOfA[index];
					var valueSpread1 = valuesOfB[index];
					var comp = providers[index];
					if (comp is null)
						continue;

					var count0 = valueSpread0.Count;
					var count1 = valueSpread1.Count;
					// An empty side yields no components. Otherwise the longer count wins and the
					// shorter side wraps via modulo: counts 3 and 1 give three outputs, each
					// lerped against B's single value. The zero check also keeps the modulo from
					// dividing by zero.
					var maxNumOfChannels = count0 == 0 || count1 == 0 ? 0 : Math.Max(count0, count1);
					var outV = CollectionBuilders.GetBuilder(Spread<float>.Empty, 16);
					for (var i = 0; i < maxNumOfChannels; i++)
					{
						var a = valueSpread0[i % count0];
						var b = valueSpread1[i % count1];
						_CoreLibBasics_.Primitive.Float32._Operations_.Lerp(a, b, Scalar, out var y);
						outV.Add(y);
					}
					var y1 = outV.Commit();
					// Rebuilds the channel value from the lerped components, starting at offset 0.
					comp.FromComponents(y1, 0, out var value, out _);
					outs[key] = value;
				}

				output = PresetModel_R.Create(nodeContext, outs.ToImmutable());
			}

			// When neither stage ran, this returns the output cached by the last run.
			Output = output;
		}
	}
}
