using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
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

    sealed class Keyboard : IKeyboard
    {
        public readonly System.Reactive.Subjects.Subject<KeyNotification> Keys = new();
        public IObservable<KeyNotification> Notifications => Keys;
        public void Type(string text) { foreach (var c in text) Keys.OnNext(new KeyPressNotification(c)); }
        public void Press(VL.Lib.IO.Keys key, bool shift = false, bool ctrl = false) => Keys.OnNext(new KeyDownNotification(key, ctrl, shift));
    }

    static _VL_Typewriter_.Text.TypeWriter_P Frame(VL.Core.AppHost appHost, _VL_Typewriter_.Text.TypeWriter_P node, Keyboard keyboard, string initial, out string text, bool multiline = true, int maxLength = -1, bool reset = false)
    {
        appHost.FrameClock.Advance(1.0 / 60);
        return node.Update(keyboard, initial, multiline, maxLength, null, false, reset, out _, out text, out _, out _, out _, out _, out _, out _, out _);
    }

    [Fact]
    public void TypeWriter_TypesKeysIntoText()
    {
        using var appHost = Host.Setup();
        var keyboard = new Keyboard();
        var node = _VL_Typewriter_.Text.TypeWriter_P.Create(appHost.RootContext);
        node = Frame(appHost, node, keyboard, "", out _);
        keyboard.Type("ab");
        node = node.Update(keyboard, "", true, -1, null, false, false, out _, out var text, out var length, out var position, out _, out _, out _, out _, out _);
        Assert.Equal("ab", text);
        Assert.Equal(2, length);
        Assert.Equal(2, position);
    }

    [Theory]
    [InlineData(true, -1, "x\nab")]
    [InlineData(false, -1, "xab")]
    [InlineData(true, 2, "x\n")]
    public void TypeWriter_MultilineAndMaxLength(bool multiline, int maxLength, string expected)
    {
        using var appHost = Host.Setup();
        var keyboard = new Keyboard();
        var node = _VL_Typewriter_.Text.TypeWriter_P.Create(appHost.RootContext);
        node = Frame(appHost, node, keyboard, "x", out _, multiline, maxLength);
        keyboard.Press(VL.Lib.IO.Keys.Enter);
        keyboard.Type("ab");
        node = Frame(appHost, node, keyboard, "x", out var text, multiline, maxLength);
        Assert.Equal(expected.Replace("\n", Environment.NewLine), text);
    }

    [Fact]
    public void TypeWriter_SelectionIsErasedAndCopied_ResetReloads()
    {
        using var appHost = Host.Setup();
        var keyboard = new Keyboard();
        var node = _VL_Typewriter_.Text.TypeWriter_P.Create(appHost.RootContext);
        node = Frame(appHost, node, keyboard, "hello", out _);
        keyboard.Press(VL.Lib.IO.Keys.Left, shift: true);
        keyboard.Press(VL.Lib.IO.Keys.Left, shift: true);
        node = node.Update(keyboard, "hello", true, -1, null, false, false, out _, out _, out _, out _, out var cursor, out _, out var selected, out _, out _);
        Assert.Equal(3, cursor);
        Assert.Equal("lo", selected);
        keyboard.Press(VL.Lib.IO.Keys.C, ctrl: true);
        keyboard.Type("p");
        node = Frame(appHost, node, keyboard, "hello", out var text);
        Assert.Equal("help", text);
        keyboard.Press(VL.Lib.IO.Keys.V, ctrl: true);
        node = Frame(appHost, node, keyboard, "hello", out text);
        Assert.Equal("helplo", text);
        keyboard.Type("z");
        node = Frame(appHost, node, keyboard, "hello", out text, reset: true);
        Assert.Equal("hello", text);
    }

    static string TempFile(string name) => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vltext-" + Guid.NewGuid().ToString("N") + name);

    [Fact]
    public void FileWriterAndReader_XML1_RoundTrip()
    {
        using var appHost = Host.Setup();
        var path = new VL.Lib.IO.Path(TempFile(".xml"));
        var data = new System.Xml.Linq.XDocument(System.Xml.Linq.XElement.Parse("<root a=\"1\"><b>x</b></root>"));
        var writer = _VL_Xml_.IO.FileWriter_XML_1_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        writer = writer.Update(data, path, System.Xml.Linq.SaveOptions.None, true, out var written, out _, out var writeOk, out _);
        var reader = _VL_Xml_.IO.FileReader_XML_1_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        reader = reader.Update(path, null, System.Xml.Linq.LoadOptions.None, true, out _, out var root, out var read, out var readOk, out _);
        Assert.True(written && writeOk && read && readOk);
        Assert.True(System.Xml.Linq.XNode.DeepEquals(data.Root, root));
        System.IO.File.Delete(path);
    }

    [Fact]
    public void FileReader_XML1_MissingFileReportsError()
    {
        using var appHost = Host.Setup();
        var reader = _VL_Xml_.IO.FileReader_XML_1_P.Create(appHost.RootContext);
        reader = reader.Update(new VL.Lib.IO.Path(TempFile(".xml")), null, System.Xml.Linq.LoadOptions.None, true, out _, out _, out var completed, out var success, out var message);
        Assert.False(success);
        Assert.False(completed);
        Assert.Contains("Could not find file", message);
        reader = reader.Update(new VL.Lib.IO.Path(TempFile(".xml")), null, System.Xml.Linq.LoadOptions.None, false, out _, out _, out _, out success, out message);
        Assert.True(success);
    }

    [Theory]
    [InlineData(false, "{\"root\":{\"a\":\"1\"}}")]
    [InlineData(true, "{\"a\":\"1\"}")]
    public void FileWriter_JSON1_WritesXmlAsJson(bool omitRoot, string expected)
    {
        using var appHost = Host.Setup();
        var path = TempFile(".json");
        var writer = _VL_Xml_.IO.FileWriter_JSON_1_P.Create(appHost.RootContext);
        writer = writer.Update(System.Xml.Linq.XElement.Parse("<root><a>1</a></root>"), new VL.Lib.IO.Path(path), null, false, omitRoot, true, out var completed, out _, out var success, out _);
        Assert.True(completed && success);
        Assert.Equal(expected, System.IO.File.ReadAllText(path));
        System.IO.File.Delete(path);
    }

    [Fact]
    public void JSONReaders_ReadJsonAsXml()
    {
        using var appHost = Host.Setup();
        var path = TempFile(".json");
        System.IO.File.WriteAllText(path, "{\"a\":\"1\",\"b\":[\"x\",\"y\"]}");
        var reader = _VL_Xml_.System.XML.JSONReader_P.Create(appHost.RootContext);
        reader = reader.Update(new VL.Lib.IO.Path(path), null, "root", false, true, out var element);
        Assert.Equal("<root><a>1</a><b>x</b><b>y</b></root>", element.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
        System.IO.File.WriteAllText(path, "{\"b\":[\"x\"]}");
        var reader1 = _VL_Xml_.IO.FileReader_JSON_1_P.Create(appHost.RootContext);
        reader1 = reader1.Update(new VL.Lib.IO.Path(path), null, "root", true, true, out _, out var root, out var completed, out var success, out _);
        Assert.True(completed && success);
        Assert.Equal("true", root.Element("b").Attribute(System.Xml.Linq.XNamespace.Get("http://james.newtonking.com/projects/json") + "Array")?.Value);
        System.IO.File.Delete(path);
    }

    [Fact]
    public void ValidationType_Operators()
    {
        var a = VL.Lib.Xml.ValidationType.ProcessInlineSchema;
        var b = VL.Lib.Xml.ValidationType.ReportValidationWarnings;
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseOr(a, b, out var both);
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseAnd(both, b, out var onlyB);
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseExclusiveOr(both, a, out var xor);
        _VL_Xml_.System.XML.ValidationType._Operations_.NE(onlyB, xor, out var ne);
        Assert.Equal(a | b, both);
        Assert.Equal(b, onlyB);
        Assert.False(ne);
    }

    sealed class Key : VL.Core.IHasAttributes
    {
        public IEnumerable<Attribute> Attributes { get; init; } = Array.Empty<Attribute>();
    }

    [Theory]
    [InlineData(1, true, true)]
    [InlineData(2, true, false)]
    [InlineData(1, false, false)]
    public void FilterForEntries_IncludesShallowPublishableEntries(int depth, bool publishable, bool expected)
    {
        using var appHost = Host.Setup();
        var filter = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C.Create(appHost.RootContext, 2);
        var key = new Key { Attributes = new Attribute[] { new VL.Core.EditorAttributes.CanBePublishedAttribute(publishable) } };
        Assert.Equal(expected, ((VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter)filter).Include(".X", "X", 1, depth, key));
    }

    [Fact]
    public void SubChannelHelpers_SelectTypeAndOptional()
    {
        using var appHost = Host.Setup();
        var channel = VL.Lib.Reactive.Channel.CreateDummy<int>();
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager._Operations_.SelectType(new VL.Core.ObjectGraphNode("C", channel, typeof(VL.Lib.Reactive.IChannel<int>), null, null, ".C"), out var asChannel, out var channelType);
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager._Operations_.SelectType(new VL.Core.ObjectGraphNode("X", "a", null, null, null, ".X"), out var none, out var nullType);
        Assert.Same(channel, asChannel);
        Assert.Equal(typeof(int), channelType);
        Assert.Null(none);
        Assert.Equal(typeof(object), nullType);
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic._Operations_.Optional_FromValueAndBool(5, true, out var five);
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic._Operations_.Optional_FromValueAndBool(5, false, out var noValue);
        Assert.Equal(new VL.Core.Optional<int>(5), five);
        Assert.False(noValue.HasValue);
    }

    [Fact]
    public void XMLWriterThenReader_RoundTrip()
    {
        using var appHost = Host.Setup();
        var path = new VL.Lib.IO.Path(TempFile(".xml"));
        var data = System.Xml.Linq.XElement.Parse("<root a=\"1\"><b>x</b></root>");
        var writer = _VL_Xml_.System.XML.XMLWriter_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        writer = writer.Update(path, data, true);
        Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", System.IO.File.ReadAllText(path));
        var reader = _VL_Xml_.System.XML.XMLReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        reader = reader.Update(path, true, out var element);
        Assert.True(System.Xml.Linq.XNode.DeepEquals(data, element));
    }

    [Fact]
    public void JSONWriter_WritesJson()
    {
        using var appHost = Host.Setup();
        var path = TempFile(".json");
        var writer = _VL_Xml_.System.XML.JSONWriter_P.Create(appHost.RootContext);
        writer = writer.Update(new VL.Lib.IO.Path(path), System.Xml.Linq.XElement.Parse("<root><a>1</a></root>"), null, false, false, true);
        Assert.Equal("{\"root\":{\"a\":\"1\"}}", System.IO.File.ReadAllText(path));
    }

    [Fact]
    public void XMLReaderReactive_DeliversElementLater()
    {
        using var appHost = Host.Setup();
        var path = TempFile(".xml");
        System.IO.File.WriteAllText(path, "<root><a>1</a></root>");
        var reader = _VL_Xml_.System.XML.XMLReader_Reactive_P.Create(appHost.RootContext);
        reader = reader.Update(new VL.Lib.IO.Path(path), false, out var output, out _, out _);
        System.Xml.Linq.XElement got = null;
        using var s = output.Subscribe(e => got = e);
        reader = reader.Update(new VL.Lib.IO.Path(path), true, out output, out _, out _);
        for (int i = 0; i < 1000 && got == null; i++) { System.Threading.Thread.Sleep(10); reader = reader.Update(new VL.Lib.IO.Path(path), false, out output, out _, out _); }
        Assert.Equal("1", got?.Element("a")?.Value);
    }

    public class Foo { public int X { get; set; } }

    [Fact]
    public void GenericWriters_SerializeObjects()
    {
        var xmlPath = TempFile(".xml");
        var jsonPath = TempFile(".json");
        new _VL_Xml_.System.XML.XMLWriter_Generic_P().Update(new Foo { X = 3 }, new VL.Lib.IO.Path(xmlPath), true);
        new _VL_Xml_.System.XML.JSONWriter_Generic_P().Update(new Foo { X = 3 }, new VL.Lib.IO.Path(jsonPath), true, false);
        var xml = System.Xml.Linq.XDocument.Load(xmlPath);
        Assert.Equal("Foo", xml.Root.Name.LocalName);
        Assert.Equal("3", xml.Root.Element("X").Value);
        Assert.Equal("{\"X\":3}", System.IO.File.ReadAllText(jsonPath));
    }

    // A record as the generated code makes them: its members read and written by name.
    public sealed class Model : VL.Core.PatchedObject<Model>
    {
        public int X;
        public string Y;
        protected override object __ReadProperty__(string key) => key == "X" ? X : key == "Y" ? Y : null;
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            => new Model { X = values.TryGetValue("X", out var x) ? (int)x : X, Y = values.TryGetValue("Y", out var y) ? (string)y : Y };
    }

    [Fact]
    public void SubChannels_PublishMembersBothWays()
    {
        using var appHost = Host.Setup();
        var main = VL.Lib.Reactive.Channel.Create<Model>(new Model { X = 1, Y = "a" }, "Model");
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannels_C.Create(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        node = node.Update(main, out var subChannels);
        var hub = VL.Core.Reactive.ChannelHub.HubForApp(appHost);
        Assert.Equal(new[] { "Model.X", "Model.Y" }, System.Linq.Enumerable.OrderBy(hub.Channels.Keys, k => k));
        Assert.Equal(2, subChannels.Count);
        Assert.Equal(1, hub.Channels["Model.X"].Value);
        Assert.Equal("a", hub.Channels["Model.Y"].Value);
        hub.Channels["Model.X"].Value = 5;
        Assert.Equal(5, main.Value.X);
        Assert.Equal("a", main.Value.Y);
        main.Value.Y = "b";
        appHost.FrameClock.Advance(1.0 / 60);
        Assert.Equal("b", hub.Channels["Model.Y"].Value);
    }

    [Fact]
    public void Publish_MakesPublicChannel()
    {
        using var appHost = Host.Setup();
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Publish_P<int>.Create<Ad>(appHost.RootContext);
        appHost.FrameClock.Advance(1.0 / 60);
        node = node.Update(3, "Foo", out var output, out var subChannels);
        Assert.Equal(3, output.Value);
        Assert.Equal(3, VL.Core.Reactive.ChannelHub.HubForApp(appHost).Channels["Foo"].Value);
        Assert.Empty(subChannels);
    }

    [Fact]
    public void SelectByPathGlobal_MissingChannelThrows()
    {
        using var appHost = Host.Setup();
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic_P.Create(appHost.RootContext);
        var input = VL.Lib.Reactive.Channel.Create<object>(new Model { X = 1 }, "M");
        var e = Assert.ThrowsAny<Exception>(() => node.Update(input, ".X", VL.Core.Reactive.BindingType.SendAndReceive, "Nope.X", out _));
        Assert.Contains("SubChannel is not Assigned: Nope.X", e.Message);
    }
}
