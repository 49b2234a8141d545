using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using Xunit;

public class VltextTests
{
    // Keeps every message written through the app host's logger factory.
    sealed class CaptureFactory : ILoggerFactory, ILoggerProvider
    {
        public readonly List<(string Category, string Text)> Entries = new();
        public void AddProvider(ILoggerProvider provider) { }
        public ILogger CreateLogger(string categoryName) => new Logger(this, categoryName);
        public void Dispose() { }
        sealed class Logger : ILogger
        {
            readonly CaptureFactory f; readonly string c;
            public Logger(CaptureFactory f, string c) { this.f = f; this.c = c; }
            public IDisposable BeginScope<TState>(TState state) => null;
            public bool IsEnabled(LogLevel logLevel) => true;
            public void Log<TState>(LogLevel l, EventId e, TState s, Exception x, Func<TState, Exception, string> fmt) => f.Entries.Add((c, fmt(s, x)));
        }
    }

    [Fact]
    public void Regex_IsMatch_Replace_Split()
    {
        using var appHost = Host.Setup();
        var isMatch = _VL_Regex_.Text.RegularExpressions.IsMatch_P.Create(appHost.RootContext);
        var replace = _VL_Regex_.Text.RegularExpressions.Replace_P.Create(appHost.RootContext);
        var split = _VL_Regex_.Text.RegularExpressions.Split_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        isMatch = isMatch.Update("abc123", @"\d+", RegexOptions.Compiled, out var matched);
        replace = replace.Update("ab@cd", @"(\w+)@", "[$1]", RegexOptions.Compiled, out var replaced);
        split = split.Update("a1b2c", @"(\d)", RegexOptions.Compiled, out var parts);
        Assert.True(matched);
        Assert.Equal("[ab]cd", replaced);
        Assert.Equal(new[] { "a", "1", "b", "2", "c" }, parts);
        Assert.Throws<RegexParseException>(() => isMatch.Update("x", "(", RegexOptions.None, out _));
    }

    [Fact]
    public void DefaultDarkTheme_BuildsPalette()
    {
        using var appHost = Host.Setup();
        var theme = _VL_Themes_.Graphics.Themes.DefaultDarkTheme_P.Create(appHost.RootContext);
        theme.Split(out var palette);
        Assert.Equal(new Color4(0.0784f, 0.0784f, 0.0784f, 1), palette.Background);
        Assert.Equal(0.9216f, palette.BackgroundComplement.R, 4);
        Assert.Equal(0.1206f, palette.BackgroundModerate.G, 4);
        Assert.Equal(1f, palette.BackgroundModerate.A);
        Assert.NotEqual(default, palette.Accent);
    }

    [Fact]
    public void Log_WritesFormattedMessageWhenApplied()
    {
        using var appHost = Host.Setup();
        var capture = new CaptureFactory();
        appHost.LoggerFactory = capture;
        var log = _VL_Logging_.System.Logging.Log_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        log = log.Update("Triggered Preset {0}", LogLevel.Information, default, Spread<object>.Create("A"), "Presets", null, true);
        appHost.FrameClock.Advance(1.0 / 60);
        log = log.Update("Triggered Preset {0}", LogLevel.Information, default, Spread<object>.Create("B"), "Presets", null, false);
        Assert.Equal(new[] { ("Presets", "Triggered Preset A") }, capture.Entries);
    }

    [Fact]
    public void Logger_SameCategoryGivesSameLogger()
    {
        using var appHost = Host.Setup();
        var node = _VL_Logging_.System.Logging.Logger_P.Create(appHost.RootContext);
        node = node.Update("A", out var first);
        node = node.Update("A", out var second);
        Assert.NotNull(first);
        Assert.Same(first, second);
    }
}
