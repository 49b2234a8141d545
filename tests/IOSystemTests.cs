/*
 * Drives IO and system nodes the way a host does: each test builds nodes on a host's root context,
 * advances the frame clock and calls Update once per frame. Every test instance gets its own
 * temporary folder, removed on disposal, which MakeFile fills with files. RunTransfer pulses a
 * copy or move node and keeps updating it while it reports progress. The warning tests nest
 * contexts under a fresh document id and read the session's messages for that id. The resource
 * tests use a counting provider to check how many handles were taken and released.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Configuration;
using VL.Core;
using Xunit;
using _CoreLibBasics_.IO;
using _CoreLibBasics_.System;
using _CoreLibBasics_.System.Application;
using _CoreLibBasics_.System.Resources;
using _CoreLibBasics_.VL;
using VL.AppServices.CompilerServices.CustomRegion;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using _PublicAPI_.VL.Session;
using VL.Lang;
using VL.Lang.PublicAPI;
using LibPath = VL.Lib.IO.Path;

// The io-system part: files, folders, processes, configuration, resources and warnings, driven as the host drives them.
public class IOSystemTests : IDisposable
{
    /// <summary>
    /// Created when the instance is constructed; the random GUID in "N" form keeps folders of
    /// concurrent or earlier runs apart.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "iosys-" + Guid.NewGuid().ToString("N"))).FullName;

    /// <summary>
    /// Recursive, so files and subfolders a test leaves behind go too; xUnit calls this after each
    /// test.
    /// </summary>
    public void Dispose() => Directory.Delete(dir, true);

    /// <summary>
    /// The name may contain subfolders such as "sub/c.txt", and missing parent folders are created
    /// first. An existing file is overwritten, and the full path is returned.
    /// </summary>
    string MakeFile(string name, string text = "data")
    {
        var file = Path.Combine(dir, name);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
        return file;
    }

    [Fact]
    public void TempPathAndTempFile()
    {
        using var appHost = Host.Setup();
        var tempPath = TempPath_P.Create(appHost.RootContext);
        var tempFile = TempFile_P.Create(appHost.RootContext);
        string path = null, file = null, fileAgain = null;
        // Two frames are run so the second Update shows whether the node keeps the file it made on
        // the first frame.
        for (int i = 0; i < 2; i++)
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            tempPath = tempPath.Update(out path);
            tempFile = tempFile.Update(out file);
            // Only the first frame's file is kept, so the assertion below checks that the second
            // frame returned the same path.
            fileAgain ??= file;
        }
        try
        {
            Assert.Equal(Path.GetTempPath(), path);
            Assert.Equal(fileAgain, file);
            Assert.True(File.Exists(file));
            // The temporary file is created empty.
            Assert.Equal(0, new FileInfo(file).Length);
        }
        finally { File.Delete(file); }
    }

    // Runs Copier or Mover frames until the operation is no longer in progress.
    static (bool started, bool success) RunTransfer(AppHost appHost, bool move, string from, string to, bool replace)
    {
        // Only one of the two nodes is created and used, chosen by move.
        var copier = move ? null : Copier_P.Create(appHost.RootContext);
        var mover = move ? Mover_P.Create(appHost.RootContext) : null;
        bool inProgress, success, started = false;
        var watch = Stopwatch.StartNew();
        // The trigger is true on the first frame only, so the operation is requested once.
        var go = true;
        do
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            if (move)
                mover = mover.Update(new LibPath(from), new LibPath(to), replace, go, false, out inProgress, out success);
            else
                copier = copier.Update(new LibPath(from), new LibPath(to), replace, go, false, out inProgress, out success);
            // Records whether any frame reported the operation as running.
            started |= inProgress;
            go = false;
        } while ((inProgress || !started && watch.ElapsedMilliseconds < 50) && watch.ElapsedMilliseconds < 5000);
        return (started, success);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void CopierAndMoverTransferAFile(bool move)
    {
        using var appHost = Host.Setup();
        var from = MakeFile("a.txt", "hello");
        var to = Path.Combine(dir, "b.txt");
        var (_, success) = RunTransfer(appHost, move, from, to, replace: false);
        Assert.True(success);
        Assert.Equal("hello", File.ReadAllText(to));
        // A copy leaves the source in place and a move removes it.
        Assert.Equal(!move, File.Exists(from));
    }

    [Theory]
    [InlineData(false, false, "old")]
    [InlineData(false, true, "new")]
    [InlineData(true, false, "old")]
    [InlineData(true, true, "new")]
    public void CopierAndMoverHonourReplaceExisting(bool move, bool replace, string expected)
    {
        using var appHost = Host.Setup();
        var from = MakeFile("a.txt", "new");
        var to = MakeFile("b.txt", "old");
        var (_, success) = RunTransfer(appHost, move, from, to, replace);
        Assert.Equal(replace, success);
        Assert.Equal(expected, File.ReadAllText(to));
        // The source is gone only when a move with replace succeeded; otherwise it must still
        // exist.
        Assert.True(File.Exists(from) || (move && replace));
    }

    [Fact]
    public void ApplicationPathConfigSectionAndConfigItem()
    {
        using var appHost = Host.Setup();
        // The colon is the configuration key separator, so "Net:Port" is key "Port" in section
        // "Net".
        appHost.Configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Net:Port"] = "8080" })
            .Build();
        var appPath = ApplicationPath_P.Create(appHost.RootContext);
        var section = ConfigSection_P.Create(appHost.RootContext);
        var item = ConfigItem_P<int>.Create<IntAdaptive>(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        appPath = appPath.Update(out var path);
        section = section.Update("Net", out var net);
        // The default 80 applies only when the key is missing or does not parse; here "8080"
        // parses.
        item = item.Update<IntAdaptive>(net, "Port", 80, out var port);
        // The application path is returned with a trailing directory separator.
        Assert.Equal(appHost.AppBasePath + Path.DirectorySeparatorChar, path);
        Assert.Equal("8080", net["Port"]);
        Assert.Equal(8080, port);
    }

    [Fact]
    public void ProcessPrioritySetsThisProcessesClass()
    {
        using var appHost = Host.Setup();
        var node = ProcessPriority_P.Create(appHost.RootContext);
        try
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(ProcessPriorityClass.BelowNormal);
            // The priority class belongs to the whole test process, so it is read back from the
            // current process.
            Assert.Equal(ProcessPriorityClass.BelowNormal, Process.GetCurrentProcess().PriorityClass);
        }
        finally { node.Update(ProcessPriorityClass.Normal); }
    }

    // A node three levels deep: its own id, its caller's, and the application's at the root.
    static NodeContext Nested(AppHost appHost, string doc)
        => appHost.RootContext.CreateSubContext(doc, "App").CreateSubContext(doc, "Caller").CreateSubContext(doc, "Node");

    /// <summary>
    /// Keeps only messages whose document is this test's GUID and whose What matches, and sorts
    /// their ids so comparisons do not depend on the order messages were added.
    /// </summary>
    static string[] WarnedIds(string doc, string what)
        => SessionNodes.Messages.Where(m => m.ElementId.DocumentId == doc && m.What == what).Select(m => m.ElementId.PersistentId).OrderBy(x => x).ToArray();

    [Fact]
    public void WarnAddsAndRemovesMessages()
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        // A depth of 9999 is deeper than the three nested contexts, so the depth does not cut the
        // ids short.
        var warn = Warn_P.Create(Nested(appHost, doc), "Careful", "why", "how", MessageSeverity.Warning, 9999);
        var seen = new List<string[]>();
        // Frames on, on, off, on: the messages should survive a repeated frame, disappear on the
        // off frame and come back.
        foreach (var on in new[] { true, true, false, true })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            warn = warn.Update(on);
            seen.Add(WarnedIds(doc, "Careful"));
        }
        ((IDisposable)warn).Dispose();
        seen.Add(WarnedIds(doc, "Careful"));
        var both = new[] { "Caller", "Node" };
        // The node and its caller get the message but the application at the root does not, and
        // disposing the node removes the messages.
        Assert.Equal(new[] { both, both, new string[0], both, new string[0] }, seen);
    }

    [Theory]
    [InlineData(1, new[] { "Node" })]
    [InlineData(0, new string[0])]
    public void WarnDepthLimitsTheIds(int depth, string[] expected)
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        var warn = Warn_P.Create(Nested(appHost, doc), "Deep", "", "", MessageSeverity.Error, depth);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        warn = warn.Update(true);
        Assert.Equal(expected, WarnedIds(doc, "Deep"));
        ((IDisposable)warn).Dispose();
    }

    [Fact]
    public void DirListsFilesOnRefreshAndHoldsThem()
    {
        using var appHost = Host.Setup();
        MakeFile("a.txt"); MakeFile("b.png");
        var dirNode = _CoreLibBasics_.IO.Path.Dir_P.Create(appHost.RootContext);
        var lists = new List<string[]>();
        // Frames run with refresh off, on, off and on. c.txt is created right after the first
        // refresh, so only the second refresh can list it.
        foreach (var refresh in new[] { false, true, false, true })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            dirNode = dirNode.Update(new LibPath(dir), "*.txt", false, false, refresh, out var files);
            lists.Add(files.Select(f => Path.GetFileName(f.Name)).ToArray());
            if (refresh)
                MakeFile("c.txt");
        }
        // The first frame has not refreshed yet, so its list is empty. b.png never matches
        // "*.txt". The third frame keeps the old list even though c.txt already exists.
        Assert.Equal(new[] { new string[0], new[] { "a.txt" }, new[] { "a.txt" }, new[] { "a.txt", "c.txt" } }, lists);
    }

    [Theory]
    [InlineData(false, false, "a.txt", "sub")]
    [InlineData(true, false, "a.txt|sub/c.txt", "sub|sub/deeper")]
    [InlineData(false, true, ".h.txt|a.txt", ".hid|sub")]
    [InlineData(true, true, ".h.txt|.hid/d.txt|a.txt|sub/c.txt", ".hid|sub|sub/deeper")]
    public void DirAndSubDirHonourSubdirectoriesAndHidden(bool subdirectories, bool hidden, string files, string folders)
    {
        using var appHost = Host.Setup();
        // Names starting with a dot are the ones .NET on Unix reports as hidden.
        MakeFile("a.txt"); MakeFile(".h.txt"); MakeFile("sub/c.txt"); MakeFile(".hid/d.txt");
        Directory.CreateDirectory(Path.Combine(dir, "sub", "deeper"));
        var dirNode = _CoreLibBasics_.IO.Path.Dir_P.Create(appHost.RootContext);
        var subDirNode = _CoreLibBasics_.IO.Path.SubDir_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        dirNode = dirNode.Update(new LibPath(dir), "*.txt", subdirectories, hidden, true, out var fileList);
        subDirNode = subDirNode.Update(new LibPath(dir), "*", subdirectories, hidden, true, out var folderList);
        // Ordinal ordering puts '.' before letters, so ".h.txt" sorts ahead of "a.txt". Relative
        // paths on Unix use '/', which matches the expected strings.
        string Relative(Spread<LibPath> list) => string.Join("|", list.Select(p => Path.GetRelativePath(dir, p.Name)).OrderBy(x => x, StringComparer.Ordinal));
        Assert.Equal(files, Relative(fileList));
        Assert.Equal(folders, Relative(folderList));
    }

    // The adaptive implementation a host passes for ConfigItem<int>.
    struct IntAdaptive : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.System.Conversion.IAdaptiveTryParse<int>
    {
        /// <summary>
        /// Static members satisfy the interfaces' static abstract methods, which the generic Create
        /// and Update calls reach through the type argument.
        /// </summary>
        public static void CreateDefault(out int Output_Out) => Output_Out = 0;
        /// <summary>
        /// On failure int.TryParse leaves Value_Out at 0 and Success_Out false.
        /// </summary>
        public static void TryParse(string String_In, out int Value_Out, out bool Success_Out) => Success_Out = int.TryParse(String_In, out Value_Out);
    }

    [Theory]
    [InlineData("Host", 80)]
    [InlineData("Name", 80)]
    public void ConfigItemParsesAKeyElseDefault(string key, int expected)
    {
        using var appHost = Host.Setup();
        appHost.Configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Net:Port"] = "8080", ["Net:Name"] = "local" })
            .Build();
        var section = ConfigSection_P.Create(appHost.RootContext);
        var item = ConfigItem_P<int>.Create<IntAdaptive>(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        section = section.Update("Net", out var net);
        item = item.Update<IntAdaptive>(net, key, 80, out var value);
        Assert.Equal(expected, value);
    }

    [Fact]
    public void OtherRunningInstancesListsProcessesOfTheSameName()
    {
        using var appHost = Host.Setup();
        var name = Process.GetCurrentProcess().ProcessName;
        // A copy of sleep named like this process gives a second process with the same process
        // name. This needs a Unix system with /bin/sleep.
        var twin = Path.Combine(dir, name);
        File.Copy("/bin/sleep", twin);
        File.SetUnixFileMode(twin, UnixFileMode.UserRead | UnixFileMode.UserExecute);
        // The 30-second argument keeps the twin alive well beyond the test's frames.
        using var other = Process.Start(twin, "30");
        var node = OtherRunningInstances_P.Create(appHost.RootContext);
        var seen = new List<bool>();
        // Frames update, hold, update. The twin is killed after the first frame, so only the third
        // frame, which queries again, no longer finds it, while the second still shows the held
        // list.
        foreach (var update in new[] { true, false, true })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(update, out var ids);
            seen.Add(ids.Contains(other.Id));
            // The node leaves out the process it runs in.
            Assert.DoesNotContain(Environment.ProcessId, ids);
            // Only the first iteration kills the twin; after that it has exited.
            if (!other.HasExited) { other.Kill(); other.WaitForExit(); }
        }
        Assert.Equal(new[] { true, true, false }, seen);
    }

    // A resource provider that counts the handles it hands out and the ones released.
    sealed class Counting : IResourceProvider<string>
    {
        public readonly string Name;
        /// <summary>
        /// Taken counts GetHandle calls and Released counts handle Dispose calls, so disposing a
        /// handle twice counts twice.
        /// </summary>
        public int Taken, Released;
        public Counting(string name) { Name = name; }
        public IResourceHandle<string> GetHandle() { Taken++; return new Handle(this); }
        sealed class Handle : IResourceHandle<string>
        {
            readonly Counting owner;
            public Handle(Counting owner) { this.owner = owner; }
            /// <summary>
            /// Each handle yields its provider's name, which lets tests tell providers apart by the
            /// resource.
            /// </summary>
            public string Resource => owner.Name;
            public void Dispose() => owner.Released++;
        }
    }

    struct StringAdaptive : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>
    {
        /// <summary>
        /// Supplies the empty-string default that the sharing nodes take as their adaptive
        /// argument.
        /// </summary>
        public static void CreateDefault(out string Output_Out) => Output_Out = "";
    }

    [Fact]
    public void UsingProcessHoldsAHandleUntilTheProviderChangesOrDispose()
    {
        using var appHost = Host.Setup();
        var a = new Counting("a");
        var b = new Counting("b");
        var node = Using_Process_P<string>.Create(appHost.RootContext);
        var resources = new List<string>();
        // Frames pass no provider, a twice, then b.
        foreach (var provider in new IResourceProvider<string>[] { null, a, a, b })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(provider).GetResource(out var resource);
            resources.Add(resource);
        }
        // No provider yields a null resource, and a repeated provider keeps yielding its resource.
        Assert.Equal(new[] { null, "a", "a", "b" }, resources);
        // Two frames with a take one handle, and the switch to b releases it and takes one from b.
        Assert.Equal((1, 1, 1, 0), (a.Taken, a.Released, b.Taken, b.Released));
        ((IDisposable)node).Dispose();
        // Disposing the node releases the handle it still holds from b.
        Assert.Equal(1, b.Released);
    }

    [Fact]
    public void SerialSharingHandsOutOneHandleAtATime()
    {
        using var appHost = Host.Setup();
        var source = new Counting("r");
        var node = SerialSharing_P<Counting, string>.Create<StringAdaptive>(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update<StringAdaptive>(source, out var shared);
        var first = shared.GetHandle();
        // Requested on another thread because the call is expected to block while the first handle
        // is out.
        var second = System.Threading.Tasks.Task.Run(() => shared.GetHandle());
        // After 100 ms the second request still waits.
        Assert.False(second.Wait(100));
        first.Dispose();
        // Releasing the first handle lets the waiting request go on.
        Assert.True(second.Wait(5000));
        Assert.Equal("r", second.Result.Resource);
        second.Result.Dispose();
        // Each shared handle took and released its own source handle, giving two of each.
        Assert.Equal((2, 2), (source.Taken, source.Released));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(50)]
    public void ParallelSharingSharesOneHandleReleasedAfterTheDelay(int delay)
    {
        using var appHost = Host.Setup();
        var source = new Counting("r");
        var node = ParallelSharing_P<Counting, string>.Create<StringAdaptive>(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update<StringAdaptive>(source, delay, out var shared);
        var h1 = shared.GetHandle();
        // Both shared handles share one source handle, so Taken stays 1.
        var h2 = shared.GetHandle();
        h1.Dispose();
        h2.Dispose();
        // With no delay the source handle is released as soon as the last shared handle goes; with
        // 50 ms it is still held here.
        Assert.Equal((1, delay == 0 ? 1 : 0), (source.Taken, source.Released));
        // With delay 0 this takes a second source handle, so Taken becomes 2; with delay 50 it
        // reuses the held one and Taken stays 1.
        var h3 = shared.GetHandle();
        h3.Dispose();
        // Released once the delay has passed after the last release; polled, not slept.
        var watch = Stopwatch.StartNew();
        while (source.Released < source.Taken && watch.ElapsedMilliseconds < 5000)
            System.Threading.Thread.Sleep(1);
        // Everything taken ends released: 2 releases for delay 0 and 1 for delay 50.
        Assert.Equal((delay == 0 ? 2 : 1, source.Taken), (source.Released, source.Taken));
        // The release must not come before the delay, allowing 5 ms of timer slack.
        Assert.True(watch.ElapsedMilliseconds >= delay - 5);
    }

    [Fact]
    public void InitializeOutputsGivesOneDefaultPerOutput()
    {
        using var appHost = Host.Setup();
        var region = new CustomRegion();
        var node = InitializeOutputs_P.Create(appHost.RootContext);
        var results = new List<(bool, object[])>();
        // The first two frames declare the same outputs and the third changes them.
        foreach (var types in new[] { new[] { typeof(float), typeof(string) }, new[] { typeof(float), typeof(string) }, new[] { typeof(Spread<int>) } })
        {
            region.BeginChanges();
            for (int i = 0; i < types.Length; i++)
                region.AddOutput("o" + i, types[i], i, false);
            region.EndChanges();
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(region, false, out var useThem, out var outputs);
            results.Add((useThem, outputs.ToArray()));
        }
        // UseThem is true when the outputs changed and false when the same list repeats. Each
        // default matches its type: 0f for float, "" for string and an empty spread for
        // Spread<int>.
        Assert.Equal(new[] { (true, new object[] { 0f, "" }), (false, new object[] { 0f, "" }), (true, new object[] { Spread<int>.Empty }) }, results);
    }

    [Fact]
    public void WarnLazyCallsTheProducerOnlyWhileWarning()
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        var calls = 0;
        MessageInfoProducer producer = (out string what, out string why, out string how, out string docText) =>
        {
            calls++;
            what = "Lazy"; why = ""; how = ""; docText = "";
        };
        var warn = Warn_Lazy_P.Create(Nested(appHost, doc), MessageSeverity.Warning, 9999);
        var seen = new List<string[]>();
        // Frames off, on, on, off.
        foreach (var on in new[] { false, true, true, false })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            warn = warn.Update(on, producer);
            seen.Add(WarnedIds(doc, "Lazy"));
        }
        var both = new[] { "Caller", "Node" };
        Assert.Equal(new[] { new string[0], both, both, new string[0] }, seen);
        // The producer ran only on the two warning frames, once each.
        Assert.Equal(2, calls);
        ((IDisposable)warn).Dispose();
    }

    [Fact]
    public void TheStartRunsTheseDocumentsApplicationPatches()
    {
        using var appHost = Host.Setup();
        // Builds the application patches a start would run; three frames are then run through
        // them.
        var patches = Host.CreateApplications(appHost);
        var expected = new[] { typeof(_Attributes_.System.AttributesApplication_P), typeof(_Audio_.Audio.AudioApplication_P), typeof(_System_Memory_.System.System_MemoryApplication_P), typeof(_System_Reflection_.System.Reflection.System_ReflectionApplication_P), typeof(_VL_Imaging_.Graphics.Imaging.VL_ImagingApplication_P), typeof(_VL_Threading_.System.Threading.VL_ThreadingApplication_P), typeof(_Video_.Video.VideoApplication_P), typeof(_PublicAPI_.VL.PublicAPIApplication_P) };
        for (int i = 0; i < 3; i++)
            Host.Frame(appHost, patches);
        // Each expected patch type must appear exactly once among the created patches.
        Assert.All(expected, t => Assert.Single(patches, p => p.GetType() == t));
        // Only patches that implement IDisposable are disposed.
        foreach (var p in patches.OfType<IDisposable>())
            p.Dispose();
    }

    [Fact]
    public void WarnNodeAddsItsMessagesOnEveryWarnedFrame()
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        // The same large depth as Warn_P, but the expected ids below also include the root
        // application.
        var warn = WarnNode.Create(Nested(appHost, doc), "Region", "", "", "", 9999);
        var seen = new List<string[]>();
        foreach (var on in new[] { true, true, false })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            warn = warn.Update(on);
            seen.Add(WarnedIds(doc, "Region"));
        }
        var all = new[] { "App", "Caller", "Node" };
        // The message is on all three levels while warning and gone on the off frame.
        Assert.Equal(new[] { all, all, new string[0] }, seen);
    }

    [Fact]
    public void BatteriesGivesEmptySpreadsWhereThereIsNoWmi()
    {
        using var appHost = Host.Setup();
        var node = Batteries_P.Create(appHost.RootContext);
        Spread<string> ids = null, status = null;
        Spread<float> percentage = null;
        // Ten frames with 10 ms pauses give any background query time to report.
        for (int i = 0; i < 10; i++)
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(true, out ids, out status, out percentage);
            System.Threading.Thread.Sleep(10);
        }
        // All three outputs are empty spreads rather than null.
        Assert.Equal((0, 0, 0), (ids.Count, status.Count, percentage.Count));
        ((IDisposable)node).Dispose();
    }

    struct IntDefault : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>
    {
        public static void CreateDefault(out int Output_Out) => Output_Out = 0;
    }

    [Fact]
    public void PersistentStateFollowsStateUpdateAndStores()
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        var context = Nested(appHost, doc);
        var node = _VL_CoreLib_Experimental_.Primitive.PersistentState_P<int>.Create<IntDefault>(context);
        var next = 7;
        var outputs = new List<int>();
        // Frames do nothing, run the producer, store, then recall.
        foreach (var (run, store, recall) in new[] { (false, false, false), (true, false, false), (false, true, false), (false, false, true) })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            // 5 is the value shown before anything runs. On the run frame the lambda returns 7 and
            // next becomes 8.
            node = node.Update(run, () => next++, 5, store, recall, out var output);
            outputs.Add(output);
        }
        // Output is 5 at first and 7 after running, stays 7 when storing, and is 5 after
        // recalling.
        Assert.Equal(new[] { 5, 7, 7, 5 }, outputs);
        var solution = Assert.IsType<Solution>(SessionNodes.CurrentSolution);
        // The store put the value into the solution as pin "State" of the innermost node, found by
        // the document id and "Node".
        Assert.True(solution.TryGetPinValue(new UniqueId(doc, "Node"), "State", out var stored));
        Assert.Equal(7, stored);
        ((IDisposable)node).Dispose();
    }
}
