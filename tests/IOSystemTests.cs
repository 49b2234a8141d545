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
using _PublicAPI_.VL.Session;
using VL.Lang;
using VL.Lang.PublicAPI;
using LibPath = VL.Lib.IO.Path;

// The io-system part: files, folders, processes, configuration, resources and warnings, driven as the host drives them.
public class IOSystemTests : IDisposable
{
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "iosys-" + Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() => Directory.Delete(dir, true);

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
        for (int i = 0; i < 2; i++)
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            tempPath = tempPath.Update(out path);
            tempFile = tempFile.Update(out file);
            fileAgain ??= file;
        }
        try
        {
            Assert.Equal(Path.GetTempPath(), path);
            Assert.Equal(fileAgain, file);
            Assert.True(File.Exists(file));
            Assert.Equal(0, new FileInfo(file).Length);
        }
        finally { File.Delete(file); }
    }

    // Runs Copier or Mover frames until the operation is no longer in progress.
    static (bool started, bool success) RunTransfer(AppHost appHost, bool move, string from, string to, bool replace)
    {
        var copier = move ? null : Copier_P.Create(appHost.RootContext);
        var mover = move ? Mover_P.Create(appHost.RootContext) : null;
        bool inProgress, success, started = false;
        var watch = Stopwatch.StartNew();
        var go = true;
        do
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            if (move)
                mover = mover.Update(new LibPath(from), new LibPath(to), replace, go, false, out inProgress, out success);
            else
                copier = copier.Update(new LibPath(from), new LibPath(to), replace, go, false, out inProgress, out success);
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
        Assert.True(File.Exists(from) || (move && replace));
    }

    [Fact]
    public void ApplicationPathAndConfigSection()
    {
        using var appHost = Host.Setup();
        appHost.Configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Net:Port"] = "8080" })
            .Build();
        var appPath = ApplicationPath_P.Create(appHost.RootContext);
        var section = ConfigSection_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        appPath = appPath.Update(out var path);
        section = section.Update("Net", out var net);
        Assert.Equal(appHost.AppBasePath + Path.DirectorySeparatorChar, path);
        Assert.Equal("8080", net["Port"]);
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
            Assert.Equal(ProcessPriorityClass.BelowNormal, Process.GetCurrentProcess().PriorityClass);
        }
        finally { node.Update(ProcessPriorityClass.Normal); }
    }

    // A node three levels deep: its own id, its caller's, and the application's at the root.
    static NodeContext Nested(AppHost appHost, string doc)
        => appHost.RootContext.CreateSubContext(doc, "App").CreateSubContext(doc, "Caller").CreateSubContext(doc, "Node");

    static string[] WarnedIds(string doc, string what)
        => SessionNodes.Messages.Where(m => m.ElementId.DocumentId == doc && m.What == what).Select(m => m.ElementId.PersistentId).OrderBy(x => x).ToArray();

    [Fact]
    public void WarnAddsAndRemovesMessages()
    {
        using var appHost = Host.Setup();
        var doc = Guid.NewGuid().ToString("N");
        var warn = Warn_P.Create(Nested(appHost, doc), "Careful", "why", "how", MessageSeverity.Warning, 9999);
        var seen = new List<string[]>();
        foreach (var on in new[] { true, true, false, true })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            warn = warn.Update(on);
            seen.Add(WarnedIds(doc, "Careful"));
        }
        ((IDisposable)warn).Dispose();
        seen.Add(WarnedIds(doc, "Careful"));
        var both = new[] { "Caller", "Node" };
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
    public void TheStartRunsTheseDocumentsApplicationPatches()
    {
        using var appHost = Host.Setup();
        var patches = Host.CreateApplications(appHost);
        var expected = new[] { typeof(_Attributes_.System.AttributesApplication_P), typeof(_Audio_.Audio.AudioApplication_P), typeof(_System_Memory_.System.System_MemoryApplication_P), typeof(_System_Reflection_.System.Reflection.System_ReflectionApplication_P), typeof(_VL_Imaging_.Graphics.Imaging.VL_ImagingApplication_P), typeof(_VL_Threading_.System.Threading.VL_ThreadingApplication_P), typeof(_Video_.Video.VideoApplication_P), typeof(_PublicAPI_.VL.PublicAPIApplication_P) };
        for (int i = 0; i < 3; i++)
            Host.Frame(appHost, patches);
        Assert.All(expected, t => Assert.Single(patches, p => p.GetType() == t));
        foreach (var p in patches.OfType<IDisposable>())
            p.Dispose();
    }
}
