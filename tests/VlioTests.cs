using System;
using System.IO;
using System.Linq;
using System.Text;
using _VL_CoreLib_IO_.IO;
using VL.Lib.Collections;
using VL.Lib.Text;
using Xunit;
using FilePath = VL.Lib.IO.Path;

// The IO, HTTP, Tokenizer and Sync nodes as the host runs them: created through their own Create, the frame clock
// advanced once a frame, then Update.
public class VlioTests : IDisposable
{
    const double Dt = 1.0 / 60;
    readonly string dir = Directory.CreateTempSubdirectory("vlio").FullName;

    public void Dispose() => Directory.Delete(dir, true);

    FilePath PathOf(string name) => new FilePath(System.IO.Path.Combine(dir, name));

    static Encodings Utf8 => new Encodings(new UTF8Encoding(false));

    // Runs frames until the condition holds (at most about five seconds).
    static void Frames(VL.Core.AppHost appHost, Func<bool> frame)
    {
        for (int i = 0; i < 500; i++)
        {
            appHost.FrameClock.Advance(Dt);
            if (frame())
                return;
            System.Threading.Thread.Sleep(10);
        }
        throw new TimeoutException();
    }

    [Fact]
    public void FileReaderReadsBytesOnlyWhenReadIsSet()
    {
        using var appHost = Host.Setup();
        File.WriteAllBytes(PathOf("a.bin"), new byte[] { 1, 2, 3 });
        var reader = FileReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.bin"), false, out var before);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.bin"), true, out var output);
        Assert.Empty(before);
        Assert.Equal(new byte[] { 1, 2, 3 }, output.ToArray());
    }

    [Fact]
    public void FileReader1ReadsInTheBackgroundAndPulsesOnCompleted()
    {
        using var appHost = Host.Setup();
        File.WriteAllBytes(PathOf("a.bin"), new byte[] { 1, 2, 3 });
        var reader = FileReader__1_P.Create(appHost.RootContext);
        int frame = 0, completions = 0;
        Spread<byte> data = null;
        float progress = 0;
        Frames(appHost, () =>
        {
            reader = reader.Update(PathOf("a.bin"), ++frame == 1, out data, out progress, out _, out var onCompleted);
            if (onCompleted) completions++;
            return completions == 1 && frame > 5;
        });
        Assert.Equal(new byte[] { 1, 2, 3 }, data.ToArray());
        Assert.Equal(1f, progress);
    }

    [Fact]
    public void FileReaderStringDecodesTheEncoding()
    {
        using var appHost = Host.Setup();
        File.WriteAllText(PathOf("a.txt"), "héllo", new UTF8Encoding(false));
        var reader = FileReader_String_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.txt"), Utf8, true, out var output);
        Assert.Equal("héllo", output);
    }

    [Fact]
    public void FileWriterCreatesThenAppends()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_P.Create(appHost.RootContext);
        var data = Spread<byte>.Create(104, 105);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, false, true);
        Assert.Equal("hi", File.ReadAllText(PathOf("w.txt")));
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, true, true);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, false, false);
        Assert.Equal("hihi", File.ReadAllText(PathOf("w.txt")));
    }

    [Fact]
    public void FileWriterString1WritesTextAndPulsesOnCompleted()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_String_1_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            writer = writer.Update(PathOf("s.txt"), Utf8, "abc", false, ++frame == 1, out _, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal("abc", File.ReadAllText(PathOf("s.txt")));
    }

    [Fact]
    public void FileCopierCopiesOverWithoutTruncating()
    {
        using var appHost = Host.Setup();
        File.WriteAllText(PathOf("a"), "12345");
        File.WriteAllText(PathOf("b"), "abcdefghij");
        var copier = FileCopier_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            copier = copier.Update(PathOf("a"), PathOf("b"), ++frame == 2, out _, out _, out var onCompleted);
            return onCompleted;
        });
        copier.Dispose();
        Assert.Equal("12345fghij", File.ReadAllText(PathOf("b")));
    }
}
