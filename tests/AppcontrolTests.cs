/*
 * Tests of the app-control library, each building its own host with Host.Setup and disposing it
 * when the test ends. Presets are stored in temporary folders, reloaded and recalled onto hub
 * channels. Transitions, recording tracks and public channels are then checked by advancing the
 * host's frame clock and pumping FrameSynchronizationContext before reading channel values. Hub
 * channels are shared through the global hub by path and type, so a channel fetched with
 * HubChannel is the one that recall, transition and snapshot code reads and writes. Temporary
 * folders are collected per test instance and removed in Dispose.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using _AppControl_.Application;
using _AppControl_.Application.Presets;
using _AppControl_.Application.Transitions;
using Microsoft.Extensions.Configuration;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using Xunit;

namespace AppcontrolTests
{
    /// <summary>
    /// xUnit creates a new instance for each test method and disposes it afterwards, so the folder
    /// list only ever holds the folders of the current test.
    /// </summary>
    public class AppcontrolTests : IDisposable
    {
        /// <summary>
        /// Gets or adds the hub channel at path with the given type, ignoring the two extra
        /// outputs. Tests rely on the returned channel being the very one the code under test
        /// reaches through the same path, for example a recall writing rig.a.
        /// </summary>
        static IChannel<object> HubChannel(string path, Type type)
        {
            _AppControl_.Application.ChannelHub._Operations_.GetOrAddChannel(null, path, type, out var channel, out _, out _);
            return channel;
        }

        /// <summary>
        /// Builds a preset model from (key, value) pairs. Keys are channel paths as the tests use
        /// them, and the sorted dictionary orders them by key.
        /// </summary>
        static PresetModel_R Preset(NodeContext context, params (string Key, object Value)[] values)
            => PresetModel_R.Create(context, ImmutableSortedDictionary.CreateRange(values.Select(v => new System.Collections.Generic.KeyValuePair<string, object>(v.Key, v.Value))));

        /// <summary>
        /// Each call creates a fresh model channel and a store of its own rooted at folder,
        /// independent of the default store the start registers. Two stores over one folder still
        /// see the same preset files.
        /// </summary>
        static Presets_C CreatePresets(AppHost appHost, string folder)
        {
            _VL_Reactive_.Reactive.Channel._Operations_.Create<ImmutableDictionary<string, PresetModel_R>>(appHost.RootContext, out var model);
            return Presets_C.Create(appHost.RootContext, new Optional<VL.Lib.IO.Path>(new VL.Lib.IO.Path(folder)), model);
        }

        /// <summary>
        /// One entry per TempFolder call; Dispose walks it to remove them.
        /// </summary>
        readonly System.Collections.Generic.List<string> folders = new System.Collections.Generic.List<string>();

        string TempFolder()
        {
            // The GUID in "N" format (32 hex digits, no dashes) keeps folders of tests running in
            // parallel from colliding.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "appcontrol-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            return folder;
        }

        public void Dispose()
        {
            // Recursive delete, because stores write preset files into these folders.
            foreach (var folder in folders)
                Directory.Delete(folder, true);
        }

        [Fact]
        public void PresetsStoreWriteReloadRenameAndDelete()
        {
            using var appHost = Host.Setup();
            var folder = TempFolder();
            // The configuration must be set before CreateDefault so the default store picks up
            // Presets:Folder.
            appHost.Configuration = new ConfigurationBuilder().AddInMemoryCollection(new System.Collections.Generic.Dictionary<string, string> { ["Presets:Folder"] = folder }).Build();
            // The store the start registers keeps its presets in the configured folder.
            var presets = _AppControl_.Application.Presets._Operations_.CreateDefault();
            presets.StorePreset("scene1", Preset(appHost.RootContext, ("a.x", 1f)));
            // The file checks below come only after one frame has passed, so the write is not
            // expected on the StorePreset call itself.
            appHost.FrameClock.Advance(Host.FrameSeconds);
            // Each call returns the store, so the queries chain. An unknown name yields found
            // false together with an empty model.
            presets.GetPresetNames(out var names).GetFileForPreset("scene1", out var file).GetPreset("nope", out var found, out var missing);
            Assert.Equal(new[] { "scene1" }, names);
            // The preset file is the folder joined with the preset name plus ".xml".
            Assert.Equal(System.IO.Path.Combine(folder, "scene1.xml"), file.Name);
            Assert.True(File.Exists(file.Name));
            Assert.False(found);
            missing.Split(out var missingValues, out _, out _);
            Assert.Empty(missingValues);

            // A preset file in the folder comes back under its relative name.
            File.Copy(file.Name, System.IO.Path.Combine(folder, "scene2.xml"));
            // A second store over the same folder finds scene2 without it ever being stored, so
            // presets are read back from the files in the folder.
            CreatePresets(appHost, folder).GetPreset("scene2", out found, out var reloaded);
            Assert.True(found);
            reloaded.Split(out var values, out _, out _);
            Assert.Equal(1f, values["a.x"]);

            // Rename moves the preset, Delete removes it.
            presets.RenamePreset("scene1", "renamed", out var success).GetPresetNames(out names);
            Assert.True(success);
            Assert.Equal(new[] { "renamed" }, names);
            presets.DeletePreset("renamed").GetPresetNames(out names);
            Assert.Empty(names);

            // A store of its own deletes the preset file from its own folder.
            var own = CreatePresets(appHost, TempFolder());
            own.StorePreset("p", Preset(appHost.RootContext, ("a.x", 2f)));
            appHost.FrameClock.Advance(Host.FrameSeconds);
            // The file name is taken before DeletePreset so its absence can be checked afterwards.
            own.GetFileForPreset("p", out var ownFile).DeletePreset("p");
            Assert.False(File.Exists(ownFile.Name));
        }

        [Fact]
        public void RecallWritesPresetValuesToHubChannels()
        {
            using var appHost = Host.Setup();
            var a = HubChannel("rig.a", typeof(float));
            var a2 = HubChannel("rig2.a", typeof(float));
            var presets = CreatePresets(appHost, TempFolder());
            // rig.unknown has no hub channel; recall must still write rig.a and not fail on the
            // unmatched key.
            presets.StorePreset("p", Preset(appHost.RootContext, ("rig.a", 0.5f), ("rig.unknown", 1f)));
            presets.RecallPreset("p");
            Assert.Equal(0.5f, a.Value);
            // Keys starting with "rig." are retargeted to "rig2.", so the stored rig.a value lands
            // on rig2.a.
            presets.RecallPresetHere("p", "rig.", "rig2.");
            Assert.Equal(0.5f, a2.Value);
        }

        [Fact]
        public void PresetModelOperations()
        {
            using var appHost = Host.Setup();
            // The value 3 gives Snapshot_Add_Channels something to capture from the hub.
            HubChannel("a.x", typeof(float)).Value = 3f;
            var empty = PresetModel_R.CreateDefault();
            // Three keys but only two values: the result holds two entries, so the key without a
            // value is dropped.
            _AppControl_.Application.Presets.PresetModel._Operations_.AddRange(empty, new[] { "a", "b", "c" }, new object[] { 1f, 2f }, out var two);
            two.Split(out var twoValues, out _, out _);
            Assert.Equal(2, twoValues.Count);
            // "none" has no hub channel, so only a.x is captured, leaving a single entry.
            _AppControl_.Application.Presets.PresetModel._Operations_.Snapshot_Add_Channels(empty, new[] { "a.x", "none" }, null, out var snapshot);
            snapshot.Split(out var snapshotValues, out _, out _);
            Assert.Equal(3f, snapshotValues["a.x"]);
            Assert.Single(snapshotValues);
            // The common ancestor of scene.a.x and scene.a.y is their shared dotted prefix
            // scene.a.
            Preset(appHost.RootContext, ("scene.a.x", 1f), ("scene.a.y", 2f)).GetCommonAncestor(out var ancestor);
            Assert.Equal("scene.a", ancestor);
        }

        [Fact]
        public void TransitionAnimatesAHubChannelToItsTarget()
        {
            using var appHost = Host.Setup();
            var x = HubChannel("x", typeof(float));
            var v = HubChannel("v", typeof(Stride.Core.Mathematics.Vector3));
            // Moving the clock well past zero first means the transition starts at a non-zero
            // time.
            appHost.FrameClock.Advance(100);
            _AppControl_.Application.Transitions._Operations_.GetTransitionsRuntime(appHost, out var runtime);
            // Starts a 2-second transition of x toward 10 with the default model; the vector
            // channel below gets the same duration and model.
            runtime.TriggerTransition_Objects(2, appHost.RootContext, "x", _AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault(), 10f, default, true);
            runtime.TriggerTransition_Objects(2, appHost.RootContext, "v", _AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault(), new Stride.Core.Mathematics.Vector3(10, 20, -10), default, true);
            appHost.FrameClock.Advance(0.5);
            // At 0.5 of 2 seconds the fraction is 0.25, and 10·(3·0.25² − 2·0.25³) = 1.5625. The
            // expected values fit a smoothstep curve rather than a straight line, which would give
            // 2.5.
            Assert.Equal(1.5625f, (float)x.Value, 2);
            appHost.FrameClock.Advance(0.5);
            // At half the duration both smoothstep and linear give 5, the midpoint.
            Assert.Equal(5f, (float)x.Value, 2);
            // A Vector3 channel moves through the same curve, component by component.
            Assert.Equal(0f, (new Stride.Core.Mathematics.Vector3(5, 10, -5) - (Stride.Core.Mathematics.Vector3)v.Value).Length(), 2);
            appHost.FrameClock.Advance(1);
            // After 2 seconds in total the transition has reached its target of 10.
            Assert.Equal(10f, (float)x.Value, 4);

            // No duration: the value is set at once.
            runtime.TriggerTransition_Objects(0, appHost.RootContext, "x", _AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault(), 4f, default, true);
            // Checked without advancing the clock, so the zero-duration trigger writes the value
            // synchronously.
            Assert.Equal(4f, x.Value);
        }
    
        [Fact]
        public void GoToValueAnimatesTheHubChannel()
        {
            using var appHost = Host.Setup();
            var g = HubChannel("g", typeof(float));
            var node = GoToValue_P.Create(appHost.RootContext);
            var model = _AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault();
            // Applied on the first frame only; the transition then runs on by itself.
            foreach (var (seconds, apply, expected) in new[] { (Host.FrameSeconds, true, 0f), (1, false, 5f), (1, false, 10f) })
            {
                appHost.FrameClock.Advance(seconds);
                // Pumping runs work posted to the frame context before the node updates and the
                // channel is read.
                FrameSynchronizationContext.Pump(appHost);
                node = node.Update("g", 2, model, 10f, true, appHost.RootContext, apply);
                Assert.Equal(expected, (float)g.Value, 2);
            }
        }

        /// <summary>
        /// Returns the runtime's track for channel. One frame is advanced before reading the
        /// tracks, and the lookup expects the channel to be present by then.
        /// </summary>
        static Track_C TrackOf(AppHost appHost, IChannel<object> channel, out TransitionsRuntime_C runtime)
        {
            _AppControl_.Application.Transitions._Operations_.GetTransitionsRuntime(appHost, out runtime);
            appHost.FrameClock.Advance(Host.FrameSeconds);
            runtime.Tracks_(out var tracks);
            return tracks[channel];
        }

        [Fact]
        public void QueuedTransitionsRemembersEachActiveTransitionOnce()
        {
            using var appHost = Host.Setup();
            var track = TrackOf(appHost, HubChannel("q", typeof(float)), out var runtime);
            // Two nodes watch the same track: queued with 400 max entries and small with max
            // entries 1.
            var queued = QueuedTransitions_P.Create(appHost.RootContext);
            var small = QueuedTransitions_P.Create(appHost.RootContext);
            var smallCounts = new System.Collections.Generic.List<int>();
            var model = _AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault();
            ITransition_I active = null;
            System.Collections.Generic.IEnumerable<ITransition_I> remembered = null;
            // Two transitions with different targets, each observed over two frames, so every
            // active transition is seen twice by the nodes.
            foreach (var final in new[] { 5f, 8f })
            {
                runtime.TriggerTransition_Objects(2, appHost.RootContext, "q", model, final, default, true);
                for (int i = 0; i < 2; i++)
                {
                    appHost.FrameClock.Advance(Host.FrameSeconds);
                    FrameSynchronizationContext.Pump(appHost);
                    // Each frame reports both the list of remembered transitions and the currently
                    // active one.
                    queued = queued.Update(400, runtime, appHost.FrameClock.Time, track, 86400, out remembered, out active);
                    small = small.Update(1, runtime, appHost.FrameClock.Time, track, 86400, out var kept, out _);
                    smallCounts.Add(kept.Count());
                }
            }
            runtime.ActiveTransitions(out var transitions);
            Assert.Same(transitions["q"], active);
            // Four updates over two transitions leave two entries: a transition seen on
            // consecutive frames is kept only once, and the newest comes last.
            Assert.Equal(2, remembered.Count());
            Assert.Same(active, remembered.Last());
            // With Max Entries 1, never more than one transition is kept, even on the frame a new one comes.
            Assert.Equal(new[] { 1, 1, 1, 1 }, smallCounts);
        }

        [Fact]
        public void RecordingTrackRecordsAndReplaysIntoTheChannel()
        {
            using var appHost = Host.Setup();
            var r = HubChannel("r", typeof(float));
            var track = TrackOf(appHost, r, out var runtime);
            // The recording track samples the track's channel at the times passed to Update.
            var recording = RecordingTrack_C.Create(appHost.RootContext, track, runtime, appHost);
            var times = new System.Collections.Generic.List<double>();
            for (int i = 1; i <= 5; i++)
            {
                // Values 10, 20, 30, 40, 50 are written one frame apart, and each frame's clock
                // time is noted.
                r.Value = i * 10f;
                appHost.FrameClock.Advance(Host.FrameSeconds);
                FrameSynchronizationContext.Pump(appHost);
                times.Add(appHost.FrameClock.Time);
                recording = recording.Update(true, appHost.FrameClock.Time);
            }
            // times[1] is the second frame's time, when r held 20, so replaying there writes 20
            // back into r.
            recording.DoReplay(times[1]);
            FrameSynchronizationContext.Pump(appHost);
            Assert.Equal(20f, (float)r.Value, 3);
            // A channel without components keeps whole values; past the last one, the newest holds.
            var s = HubChannel("rs", typeof(string));
            var strings = RecordingTrack_C.Create(appHost.RootContext, TrackOf(appHost, s, out runtime), runtime, appHost);
            foreach (var value in new[] { "first", "second", "third" })
            {
                s.Value = value;
                appHost.FrameClock.Advance(Host.FrameSeconds);
                FrameSynchronizationContext.Pump(appHost);
                strings = strings.Update(true, appHost.FrameClock.Time);
            }
            // Sampling at the last recorded time returns the last string, "third".
            strings.Sample(appHost.FrameClock.Time, out var newest);
            Assert.Equal("third", newest);
        }

        [Fact]
        public void ComponentsOfValuesAndBack()
        {
            using var appHost = Host.Setup();
            // A Vector3 splits into its three float components in X, Y, Z order.
            _AppControl_.Application.Transitions._Operations_.GetComponents_Vector3(new Stride.Core.Mathematics.Vector3(1, 2, 3), out var components);
            Assert.Equal(new[] { 1f, 2f, 3f }, components);
            // Reading starts at index 1 of (9, 1, 2, 3, 4), so the leading 9 is skipped and (1, 2,
            // 3) is taken. The returned index 4 = 1 + 3 points past the consumed components.
            _AppControl_.Application.Transitions._Operations_.FromComponents_Vector3(SpreadExtensions.Create(9f, 1f, 2f, 3f, 4f), 1, out var vector, out var next);
            Assert.Equal(new Stride.Core.Mathematics.Vector3(1, 2, 3), vector);
            Assert.Equal(4, next);
            // 2.6 becomes the integer 3, and the index advances by one component.
            _AppControl_.Application.Transitions._Operations_.FromComponents_Integer32(SpreadExtensions.Create(2.6f), 0, out var integer, out next);
            Assert.Equal((3, 1), (integer, next));
            _AppControl_.Application.Transitions.IComponentsProviderFactory._Operations_.CreateAdaptiveComponentsProvider(typeof(float), appHost.RootContext, out var provider);
            // A float is one component: 2.5 gives [2.5], and reading (0, 7) from index 1 gives 7
            // with next index 2.
            provider.GetComponents(2.5f, out var floatComponents).FromComponents(SpreadExtensions.Create(0f, 7f), 1, out var value, out next);
            Assert.Equal(new[] { 2.5f }, floatComponents);
            Assert.Equal((7f, 2), ((float)value, next));
            _AppControl_.Application.Transitions._Operations_.GetComponents_Spread<float, _AppControl_.__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(SpreadExtensions.Create(1f, 2f), out var spreadComponents);
            // Converting the spread's components back from index 0 restores (1, 2), and the next
            // index is 2.
            _AppControl_.Application.Transitions._Operations_.FromComponents_Spread<float, _AppControl_.__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(spreadComponents, 0, out var spread, out next);
            Assert.Equal(new[] { 1f, 2f }, spread);
            Assert.Equal(2, next);
        }

        [Fact]
        public void BezierTransitionModelsAndCurves()
        {
            using var appHost = Host.Setup();
            // With these arguments the segment runs from (0,0) to (4,10). The inner control points
            // sit one unit inside each end: (1,2) rises by 2 from the start, and (3,10) is level
            // with the end value.
            _AppControl_.Application.Transitions.BezierTransitionHelpers._Operations_.ConstructBezier_V(0, 10, 2, 0, 1, 1, 4, out var segment);
            segment.Split(out var p0, out var p1, out var p2, out var p3);
            Assert.Equal(new[] { new Stride.Core.Mathematics.Vector2(0, 0), new(1, 2), new(3, 10), new(4, 10) }, new[] { p0, p1, p2, p3 });
            // Constructed with duration 2, the model yields warmup 0.5 and cooldown 1.5, which sum
            // to the duration.
            _AppControl_.Application.Transitions.BezierTransitionHelpers._Operations_.CreateWithEmphasisOnDirection(0.5f, 0.4f, out var model);
            ((ITransitionModel_I)model).Construct(2, out var timeBoxed);
            ((BezierTransitionModel_TimeBoxed_R)timeBoxed).Split(out var warmup, out var cooldown, out var duration);
            Assert.Equal((0.5f, 1.5f, 2f), (warmup, cooldown, duration));
            // With these inputs the range starts at 0 and is unbounded above. With the flag false
            // and the two numbers swapped, no range is returned.
            _AppControl_.Application.Transitions.BezierTransition._Operations_.GetValueRange(Channel.Create(0f), true, 10, 0, out var range);
            Assert.Equal(0f, range.Value.From);
            Assert.True(float.IsPositiveInfinity(range.Value.To));
            _AppControl_.Application.Transitions.BezierTransition._Operations_.GetValueRange(Channel.Create(0f), false, 0, 10, out range);
            Assert.False(range.HasValue);
        }

        [Fact]
        public void LerpPresetsMixesValuesOfBothPresets()
        {
            using var appHost = Host.Setup();
            HubChannel("l.x", typeof(float));
            HubChannel("l.v", typeof(Stride.Core.Mathematics.Vector3));
            var presets = CreatePresets(appHost, TempFolder());
            var lerp = new LerpPresets_P(appHost.RootContext);
            // At 0.25, l.x goes from 0 to 10 giving 2.5, and l.v goes from zero to (4,8,-4) giving
            // (1,2,-1). l.y, which only the second preset holds and which has no hub channel, is
            // not in the output.
            lerp.Update(presets, Preset(appHost.RootContext, ("l.x", 0f), ("l.v", Stride.Core.Mathematics.Vector3.Zero)), Preset(appHost.RootContext, ("l.x", 10f), ("l.y", 1f), ("l.v", new Stride.Core.Mathematics.Vector3(4, 8, -4))), 0.25f, true, out var output);
            output.Split(out var values, out _, out _);
            Assert.Equal(2.5f, values["l.x"]);
            Assert.Equal(new Stride.Core.Mathematics.Vector3(1, 2, -1), values["l.v"]);
            Assert.Equal(2, values.Count);
        }

        [Fact]
        public void TriggerPresetSetsOrAnimatesTheChannels()
        {
            using var appHost = Host.Setup();
            var x = HubChannel("t.x", typeof(float));
            var presets = CreatePresets(appHost, TempFolder());
            presets.StorePreset("p", Preset(appHost.RootContext, ("t.x", 10f)));
            var trigger = TriggerPreset_ConfigureChannels_P.Create(appHost.RootContext);
            // No transition is requested and the trailing flags are true, so the preset value 10
            // is set at once.
            trigger.Update(presets, "p", false, Array.Empty<string>(), Array.Empty<float>(), Array.Empty<ITransitionModel_I>(), appHost.RootContext, true, true);
            Assert.Equal(10f, x.Value);
            // Identical to the call at the end except that the first trailing flag is false. x is
            // reset afterwards, so only the flagged call's effect is checked.
            trigger.Update(presets, "p", true, new[] { "t.x" }, new[] { 2f }, Array.Empty<ITransitionModel_I>(), appHost.RootContext, false, true);
            x.Value = 0f;
            appHost.FrameClock.Advance(Host.FrameSeconds);
            trigger.Update(presets, "p", true, new[] { "t.x" }, new[] { 2f }, Array.Empty<ITransitionModel_I>(), appHost.RootContext, true, true);
            appHost.FrameClock.Advance(1);
            // One second into the 2-second transition from 0 to 10, x is at the midpoint 5.
            Assert.Equal(5f, (float)x.Value, 2);
        }

        [Fact]
        public void TimedQueueSamplesBetweenReportedValues()
        {
            using var appHost = Host.Setup();
            // The queue is built with a range of -1 to 0 and a size of 2048, then fed two timed
            // spreads.
            var queue = EndlessTimedComponentQueue_C.Create(appHost.RootContext, new VL.Lib.Mathematics.Range<double>(-1, 0), 2048);
            queue.ReportValue(new VL.Lib.Application.TimedValue<Spread<float>>(0, 0, SpreadExtensions.Create(0f)));
            queue.ReportValue(new VL.Lib.Application.TimedValue<Spread<float>>(1, 1, SpreadExtensions.Create(10f)));
            // Between times 0 and 1 the sample interpolates 0 and 10 to 5. Past the last value,
            // the last reported 10 holds.
            queue.Sample(0.5, out var middle).Sample(2, out var after);
            Assert.Equal(5f, middle.Value[0]);
            Assert.Equal(10f, after.Value[0]);
            // The durations are 2.5 − 2 = 0.5 and 2 − 1 = 1, and their mean is 0.75.
            _AppControl_.Application.Transitions.TimedValue._Operations_.AverageDuration<float, float>(new VL.Lib.Application.TimedValue<float>(2, 2.5, 0), new VL.Lib.Application.TimedValue<float>(1, 2, 0), out var average);
            Assert.Equal(0.75, average);
        }

        [Fact]
        public void SuperChannelsAreThoseWithSubChannels()
        {
            using var appHost = Host.Setup();
            HubChannel("S", typeof(float));
            HubChannel("S.B", typeof(float));
            // Static calls that take no host: they read the global hub, where S has the
            // sub-channel S.B and S.B has none.
            _AppControl_.Application.Transitions.TransitionsRuntime._Operations_.IsNoSuperChannel("S", out var sIsNoSuper);
            _AppControl_.Application.Transitions.TransitionsRuntime._Operations_.IsNoSuperChannel("S.B", out var sbIsNoSuper);
            Assert.False(sIsNoSuper);
            Assert.True(sbIsNoSuper);
        }

        [Fact]
        public void PublicChannelsOnOnePathShareTheValue()
        {
            using var appHost = Host.Setup();
            // Two float nodes on the same path share one hub channel, so the reader sees what the
            // writer sets.
            var writer = PublicChannel_P<float>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            var reader = PublicChannel_P<float>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            // A frame passes before writing, and the value is then set directly.
            appHost.FrameClock.Advance(Host.FrameSeconds);
            writer.SetValue(3.5f, "test");
            reader.Value(out var value);
            Assert.Equal(3.5f, value);

            // A node of another type on the path gets a channel of its own, not the float channel.
            var other = PublicChannel_P<int>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            other.SetValue(7, "test").Channel_(out var otherChannel);
            reader.Value(out value);
            Assert.Equal(3.5f, value);
            // The int node's channel is a different object from the float hub channel at the same
            // path.
            Assert.NotSame(HubChannel("App.Speed", typeof(float)), otherChannel);
        }
    }

    /// <summary>
    /// Supplies the defaults PublicChannel_P asks for through its adaptive type argument: zero for
    /// float and int, and dummy channels for their channel types.
    /// </summary>
    struct Ad : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IChannel<float>>,
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IChannel<int>>
    {
        public static void CreateDefault(out float output) => output = 0;
        public static void CreateDefault(out IChannel<float> output) => output = Channel.CreateDummy<float>();
        public static void CreateDefault(out int output) => output = 0;
        public static void CreateDefault(out IChannel<int> output) => output = Channel.CreateDummy<int>();
    }
}
