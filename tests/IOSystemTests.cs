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
}
