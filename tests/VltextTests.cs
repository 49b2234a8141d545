/*
 * Drives generated VL node classes through an app host and checks their outputs with xUnit. Each
 * test gets a host from Host.Setup, creates nodes from its root context, and advances the frame
 * clock one step before each Update so that every call runs in a new frame. The nodes covered
 * handle regex, themes, logging, text editing, XML and JSON files, and channel hub sub-channels.
 * Small helper types stand in for a keyboard, a logger factory and observed objects, so that key
 * input, logged text and member changes can be fed in or read back. Files are written to a
 * temporary directory that Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using Xunit;

public class VltextTests : IDisposable
{
    /// <summary>
    /// One frame at 60 frames per second. Each Update is preceded by an Advance of this step, so
    /// nodes that act once per frame see a new frame on every call.
    /// </summary>
    const double Dt = 1.0 / 60;
    /// <summary>
    /// xUnit creates a new instance for every test, so each test gets its own fresh temporary
    /// directory from this initializer.
    /// </summary>
    readonly string dir = System.IO.Directory.CreateTempSubdirectory("vltext").FullName;

    /// <summary>
    /// Deletes the directory recursively, together with every file the test wrote into it.
    /// </summary>
    public void Dispose() => System.IO.Directory.Delete(dir, true);

    /// <summary>
    /// The GUID in "N" format (32 hex digits, no hyphens) goes before the suffix, so two requests
    /// for ".xml" in one test still give distinct paths. The missing-file case depends on this.
    /// </summary>
    string TempFile(string name) => System.IO.Path.Combine(dir, Guid.NewGuid().ToString("N") + name);

    // Keeps every message written through the app host's logger factory.
    sealed class CaptureFactory : ILoggerFactory, ILoggerProvider
    {
        /// <summary>
        /// One list is shared by every logger the factory creates. Entries are appended in logging
        /// order as pairs of category and rendered text, so tests can compare the whole sequence at
        /// once.
        /// </summary>
        public readonly List<(string Category, string Text)> Entries = new();
        /// <summary>
        /// Added providers are ignored, so messages reach only this capture.
        /// </summary>
        public void AddProvider(ILoggerProvider provider) { }
        /// <summary>
        /// Returns a new logger on each call with no caching. Identity checks elsewhere therefore
        /// test the node, not this factory.
        /// </summary>
        public ILogger CreateLogger(string categoryName) => new Logger(this, categoryName);
        public void Dispose() { }
        sealed class Logger : ILogger
        {
            readonly CaptureFactory f; readonly string c;
            public Logger(CaptureFactory f, string c) { this.f = f; this.c = c; }
            /// <summary>
            /// Scopes are not tracked.
            /// </summary>
            public IDisposable BeginScope<TState>(TState state) => null;
            /// <summary>
            /// Reports every level as enabled, so no message is filtered out before Log.
            /// </summary>
            public bool IsEnabled(LogLevel logLevel) => true;
            /// <summary>
            /// Stores only the formatter's output. Level, event id and the exception object are
            /// dropped, so assertions compare category and text alone.
            /// </summary>
            public void Log<TState>(LogLevel l, EventId e, TState s, Exception x, Func<TState, Exception, string> fmt) => f.Entries.Add((c, fmt(s, x)));
        }
    }

    [Fact]
    public void Regex_IsMatch_Replace_Split()
    {
        // The using declaration disposes the host when the test returns.
        using var appHost = Host.Setup();
        var isMatch = _VL_Regex_.Text.RegularExpressions.IsMatch_P.Create(appHost.RootContext);
        var replace = _VL_Regex_.Text.RegularExpressions.Replace_P.Create(appHost.RootContext);
        var split = _VL_Regex_.Text.RegularExpressions.Split_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // "\d+" finds "123" in "abc123", so matched is true.
        isMatch = isMatch.Update("abc123", @"\d+", RegexOptions.Compiled, out var matched);
        // "(\w+)@" captures "ab" from "ab@cd" and replaces "ab@" with "[ab]", leaving "[ab]cd".
        replace = replace.Update("ab@cd", @"(\w+)@", "[$1]", RegexOptions.Compiled, out var replaced);
        // Regex.Split keeps captured groups in its result, so each digit caught by "(\d)" appears
        // between the pieces: "a", "1", "b", "2", "c".
        split = split.Update("a1b2c", @"(\d)", RegexOptions.Compiled, out var parts);
        Assert.True(matched);
        Assert.Equal("[ab]cd", replaced);
        Assert.Equal(new[] { "a", "1", "b", "2", "c" }, parts);
        // "(" opens a group that never closes. The node passes on the RegexParseException instead
        // of returning false.
        Assert.Throws<RegexParseException>(() => isMatch.Update("x", "(", RegexOptions.None, out _));
    }

    [Fact]
    public void DefaultThemes_BuildPalettes()
    {
        using var appHost = Host.Setup();
        var theme = _VL_Themes_.Graphics.Themes.DefaultDarkTheme_P.Create(appHost.RootContext);
        // Split deconstructs the theme node into its palette.
        theme.Split(out var palette);
        Assert.Equal(new Color4(0.0784f, 0.0784f, 0.0784f, 1), palette.Background);
        // 0.9216 is 1 − 0.0784, the background's red channel inverted.
        Assert.Equal(0.9216f, palette.BackgroundComplement.R, 4);
        Assert.Equal(0.1206f, palette.BackgroundModerate.G, 4);
        Assert.Equal(1f, palette.BackgroundModerate.A);
        // Only checks that an accent is set. Its exact value is checked for the light theme alone.
        Assert.NotEqual(default, palette.Accent);

        // The light theme starts from light grey and shades toward its complement.
        var light = _VL_Themes_.Graphics.Themes.DefaultLightTheme_P.Create(appHost.RootContext);
        light.Split(out var lightPalette);
        // 0.9020 and the complement's 0.0980 on the next line again add up to 1.
        Assert.Equal(0.9020f, lightPalette.Background.R, 4);
        Assert.Equal(0.0980f, lightPalette.BackgroundComplement.R, 4);
        Assert.Equal(0.8618f, lightPalette.BackgroundModerate.G, 4);
        Assert.Equal(new Color4(1, 0.41580003f, 0, 1), lightPalette.Accent);
    }

    [Fact]
    public void Log_WritesFormattedMessageWhenApplied()
    {
        using var appHost = Host.Setup();
        var capture = new CaptureFactory();
        // The factory is swapped before the node is created, so the node's logger comes from the
        // capture.
        appHost.LoggerFactory = capture;
        var log = _VL_Logging_.System.Logging.Log_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // The last argument is true, so the message is logged. "{0}" is filled from the spread's
        // single item, giving "Triggered Preset A" under category "Presets".
        log = log.Update("Triggered Preset {0}", LogLevel.Information, default, Spread<object>.Create("A"), "Presets", null, true);
        appHost.FrameClock.Advance(Dt);
        // The last argument is false, so nothing is logged and "B" never appears. The assertion
        // expects exactly one entry.
        log = log.Update("Triggered Preset {0}", LogLevel.Information, default, Spread<object>.Create("B"), "Presets", null, false);
        Assert.Equal(new[] { ("Presets", "Triggered Preset A") }, capture.Entries);
    }

    [Fact]
    public void Logger_SameCategoryGivesSameLogger()
    {
        using var appHost = Host.Setup();
        var node = _VL_Logging_.System.Logging.Logger_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update("A", out var first);
        appHost.FrameClock.Advance(Dt);
        node = node.Update("A", out var second);
        Assert.NotNull(first);
        // Assert.Same checks reference identity, so asking for category "A" in a later frame
        // returns the same logger object, not an equal copy.
        Assert.Same(first, second);
    }

    [Fact]
    public void LoggerGeneric_LogsThroughTheHostFactory()
    {
        using var appHost = Host.Setup();
        var capture = new CaptureFactory();
        appHost.LoggerFactory = capture;
        // VltextTests is declared in no namespace, so its short name and full name coincide. The
        // asserted category does not tell which one the node uses.
        var node = _VL_Logging_.System.Logging.Logger_Generic_P<VltextTests>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(out var logger);
        logger.LogInformation("hello");
        Assert.Equal(new[] { ("VltextTests", "hello") }, capture.Entries);
    }

    /// <summary>
    /// A Subject does not replay earlier items, so keys pushed before the node listens are not
    /// seen. This is why the typewriter tests run one frame on each new node before pressing keys.
    /// </summary>
    sealed class Keyboard : IKeyboard
    {
        public readonly System.Reactive.Subjects.Subject<KeyNotification> Keys = new();
        public IObservable<KeyNotification> Notifications => Keys;
        /// <summary>
        /// Sends one key-press notification per character, with no key-down or key-up events.
        /// </summary>
        public void Type(string text) { foreach (var c in text) Keys.OnNext(new KeyPressNotification(c)); }
        /// <summary>
        /// Press takes shift before ctrl, but KeyDownNotification takes ctrl before shift. The
        /// arguments are swapped here on purpose.
        /// </summary>
        public void Press(VL.Lib.IO.Keys key, bool shift = false, bool ctrl = false) => Keys.OnNext(new KeyDownNotification(key, ctrl, shift));
    }

    /// <summary>
    /// Runs one frame of a typewriter and exposes only its text output. The default maxLength of -1
    /// sets no limit, as the first case below shows. Callers must keep the returned node, because
    /// each Update hands back the state for the next frame.
    /// </summary>
    static _VL_Typewriter_.Text.TypeWriter_P Frame(VL.Core.AppHost appHost, _VL_Typewriter_.Text.TypeWriter_P node, Keyboard keyboard, string initial, out string text, bool multiline = true, int maxLength = -1, bool reset = false)
    {
        appHost.FrameClock.Advance(Dt);
        return node.Update(keyboard, initial, multiline, maxLength, null, false, reset, out _, out text, out _, out _, out _, out _, out _, out _, out _);
    }

    // Keys typed into text, Multiline and MaxLength, selection erased, copied and
    // pasted, Reset reloads the initial text.
    [Fact]
    public void TypeWriter_TypesEditsAndResets()
    {
        using var appHost = Host.Setup();
        // Each case starts from "x" and then presses Enter and types "ab". Multiline inserts a
        // line break, giving "x\nab". Single-line ignores Enter, giving "xab". With MaxLength 2
        // the text stops at "x" and the break, so neither letter is added.
        foreach (var (multiline, maxLength, expected) in new[] { (true, -1, "x\nab"), (false, -1, "xab"), (true, 2, "x\n") })
        {
            var keyboard = new Keyboard();
            var typewriter = _VL_Typewriter_.Text.TypeWriter_P.Create(appHost.RootContext);
            typewriter = Frame(appHost, typewriter, keyboard, "x", out _, multiline, maxLength);
            keyboard.Press(VL.Lib.IO.Keys.Enter);
            keyboard.Type("ab");
            typewriter = Frame(appHost, typewriter, keyboard, "x", out var typed, multiline, maxLength);
            // The node writes line breaks as Environment.NewLine, so the expected "\n" is
            // converted first.
            Assert.Equal(expected.Replace("\n", Environment.NewLine), typed);
        }

        var keys = new Keyboard();
        var node = _VL_Typewriter_.Text.TypeWriter_P.Create(appHost.RootContext);
        node = Frame(appHost, node, keys, "hello", out _);
        keys.Press(VL.Lib.IO.Keys.Left, shift: true);
        keys.Press(VL.Lib.IO.Keys.Left, shift: true);
        appHost.FrameClock.Advance(Dt);
        // After "hello" loads, the cursor sits at 5. Two Shift+Left presses move it to 3 and
        // select "lo", while the length stays 5.
        node = node.Update(keys, "hello", true, -1, null, false, false, out _, out _, out var length, out _, out var cursor, out _, out var selected, out _, out _);
        Assert.Equal((5, 3, "lo"), (length, cursor, selected));
        // Ctrl+C copies "lo". Typing "p" then replaces the selection, so "hel" + "p" gives "help".
        keys.Press(VL.Lib.IO.Keys.C, ctrl: true);
        keys.Type("p");
        node = Frame(appHost, node, keys, "hello", out var text);
        Assert.Equal("help", text);
        // Ctrl+V inserts the copied "lo" at the cursor after "p", giving "helplo".
        keys.Press(VL.Lib.IO.Keys.V, ctrl: true);
        node = Frame(appHost, node, keys, "hello", out text);
        Assert.Equal("helplo", text);
        // Cut takes the selection to the clipboard, then erases it.
        for (var i = 0; i < 3; i++) keys.Press(VL.Lib.IO.Keys.Left, shift: true);
        node = Frame(appHost, node, keys, "hello", out _);
        // Three Shift+Left presses from the end of "helplo" selected "plo", and cutting leaves
        // "hel". The paste below gives "helplo" again, which shows that the cut replaced the
        // earlier "lo" on the clipboard with "plo".
        keys.Press(VL.Lib.IO.Keys.X, ctrl: true);
        node = Frame(appHost, node, keys, "hello", out text);
        Assert.Equal("hel", text);
        keys.Press(VL.Lib.IO.Keys.V, ctrl: true);
        node = Frame(appHost, node, keys, "hello", out text);
        Assert.Equal("helplo", text);
        keys.Type("z");
        // With reset set, the typed "z" does not survive. The text is reloaded from the initial
        // "hello".
        node = Frame(appHost, node, keys, "hello", out text, reset: true);
        Assert.Equal("hello", text);
        // Keys in one frame build on each other: Home, then Shift+Right selects "h", as in two frames.
        keys.Press(VL.Lib.IO.Keys.Home);
        keys.Press(VL.Lib.IO.Keys.Right, shift: true);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(keys, "hello", true, -1, null, false, false, out _, out _, out _, out _, out _, out _, out selected, out _, out _);
        Assert.Equal("h", selected);
        // At Max Length, a character typed over a selection replaces it.
        node = Frame(appHost, node, keys, "abc", out _, reset: true);
        keys.Press(VL.Lib.IO.Keys.Left, shift: true);
        // Shift+Left selects "c" while the text is already at the limit of 3.
        node = Frame(appHost, node, keys, "abc", out _, maxLength: 3);
        keys.Type("Z");
        node = Frame(appHost, node, keys, "abc", out text, maxLength: 3);
        // Typing "Z" replaces the selected "c" instead of being refused for length, giving "abZ".
        Assert.Equal("abZ", text);
    }

    // Jobs 5 and 6: FileWriter/FileReader (XML 1) and (JSON 1), the readers and writers wrapped in a Try region.
    [Fact]
    public void TryWrappedFileWritersAndReaders()
    {
        using var appHost = Host.Setup();
        var path = new VL.Lib.IO.Path(TempFile(".xml"));
        var data = new System.Xml.Linq.XDocument(System.Xml.Linq.XElement.Parse("<root a=\"1\"><b>x</b></root>"));
        var writer = _VL_Xml_.IO.FileWriter_XML_1_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // The final true asks the node to write in this frame. The completed and success outputs
        // are both checked afterwards.
        writer = writer.Update(data, path, System.Xml.Linq.SaveOptions.None, true, out var written, out _, out var writeOk, out _);
        var reader = _VL_Xml_.IO.FileReader_XML_1_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(path, null, System.Xml.Linq.LoadOptions.None, true, out _, out var root, out var read, out var readOk, out _);
        Assert.True(written && writeOk && read && readOk);
        // XNode.DeepEquals compares names, attributes and content, so the root element read back
        // must match the one written.
        Assert.True(System.Xml.Linq.XNode.DeepEquals(data.Root, root));

        // A missing file is reported, not thrown; the next frame without Read is fine again.
        appHost.FrameClock.Advance(Dt);
        // A fresh GUID path that was never written, so loading fails. The node reports this
        // through success false, completed false and the IO exception's message instead of
        // throwing.
        reader = reader.Update(new VL.Lib.IO.Path(TempFile(".xml")), null, System.Xml.Linq.LoadOptions.None, true, out _, out _, out var completed, out var success, out var message);
        Assert.False(success);
        Assert.False(completed);
        Assert.Contains("Could not find file", message);
        appHost.FrameClock.Advance(Dt);
        // With Read false no load is attempted. Success is true again, so the failure was not kept
        // from the earlier frame.
        reader = reader.Update(new VL.Lib.IO.Path(TempFile(".xml")), null, System.Xml.Linq.LoadOptions.None, false, out _, out _, out _, out success, out message);
        Assert.True(success);

        // JSON 1: the element written as JSON, with or without its root, and read back as XML.
        var json = TempFile(".json");
        var jsonWriter = _VL_Xml_.IO.FileWriter_JSON_1_P.Create(appHost.RootContext);
        // With omitRoot false the object keeps its "root" wrapper. With true only the inner
        // members remain. The element text "1" is written as a JSON string either way.
        foreach (var (omitRoot, expected) in new[] { (false, "{\"root\":{\"a\":\"1\"}}"), (true, "{\"a\":\"1\"}") })
        {
            appHost.FrameClock.Advance(Dt);
            // The same file is used in both iterations. Each write replaces the content, so the
            // file holds only the current output.
            jsonWriter = jsonWriter.Update(System.Xml.Linq.XElement.Parse("<root><a>1</a></root>"), new VL.Lib.IO.Path(json), null, false, omitRoot, true, out completed, out _, out success, out _);
            Assert.True(completed && success);
            Assert.Equal(expected, System.IO.File.ReadAllText(json));
        }
        // Overwrites the file with hand-written JSON that holds a one-item array for the reader.
        System.IO.File.WriteAllText(json, "{\"b\":[\"x\"]}");
        var jsonReader = _VL_Xml_.IO.FileReader_JSON_1_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        jsonReader = jsonReader.Update(new VL.Lib.IO.Path(json), null, "root", true, true, out _, out var jsonRoot, out completed, out success, out _);
        Assert.True(completed && success);
        // Json.NET's XML conversion can mark elements that came from a JSON array with an Array
        // attribute in its own namespace. Here the single "x" still yields b with Array set to
        // "true", so it can be told apart from a plain value.
        Assert.Equal("true", jsonRoot.Element("b").Attribute(System.Xml.Linq.XNamespace.Get("http://james.newtonking.com/projects/json") + "Array")?.Value);
    }

    [Fact]
    public void ValidationType_Operators()
    {
        using var appHost = Host.Setup();
        var a = VL.Lib.Xml.ValidationType.ProcessInlineSchema;
        var b = VL.Lib.Xml.ValidationType.ReportValidationWarnings;
        // ProcessInlineSchema | ReportValidationWarnings gives a value with both flags set.
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseOr(a, b, out var both);
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseAnd(both, b, out var onlyB);
        // both & b leaves b. both ^ a removes a and also leaves b, so NE of the two results is
        // false. The xor result is checked only through this comparison.
        _VL_Xml_.System.XML.ValidationType._Operations_.OperatorBitwiseExclusiveOr(both, a, out var xor);
        _VL_Xml_.System.XML.ValidationType._Operations_.NE(onlyB, xor, out var ne);
        Assert.Equal(a | b, both);
        Assert.Equal(b, onlyB);
        Assert.False(ne);
    }

    /// <summary>
    /// A minimal key that carries attributes only. The filter reads its CanBePublished attribute.
    /// </summary>
    sealed class Key : VL.Core.IHasAttributes
    {
        public IEnumerable<Attribute> Attributes { get; init; } = Array.Empty<Attribute>();
    }

    // FilterForEntries includes entries at most MaxDepth deep whose key may be published.
    [Fact]
    public void FilterForEntries_IncludesShallowPublishableEntries()
    {
        using var appHost = Host.Setup();
        // MaxDepth 2 is fixed when the filter is created.
        var filter = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C.Create(appHost.RootContext, 2);
        // Depths 1 and 2 pass, so the limit is inclusive. Depth 3 exceeds it. Depth 1 fails as
        // well once the key's CanBePublished attribute is false.
        foreach (var (depth, publishable, expected) in new[] { (1, true, true), (2, true, true), (3, true, false), (1, false, false) })
        {
            var key = new Key { Attributes = new Attribute[] { new VL.Core.EditorAttributes.CanBePublishedAttribute(publishable) } };
            // The filter is called through the crawl-filter interface, with path ".X", name "X"
            // and the depth and key of each case.
            Assert.Equal(expected, ((VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter)filter).Include(".X", "X", 1, depth, key));
        }
    }

    [Fact]
    public void SubChannelHelpers_SelectTypeAndOptional()
    {
        using var appHost = Host.Setup();
        var channel = VL.Lib.Reactive.Channel.CreateDummy<int>();
        // A graph node whose declared type is IChannel<int> yields the channel itself and its
        // value type int.
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager._Operations_.SelectType(new VL.Core.ObjectGraphNode("C", channel, typeof(VL.Lib.Reactive.IChannel<int>), null, null, ".C"), out var asChannel, out var channelType);
        // A plain string with no declared type yields no channel and falls back to object as the
        // type.
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager._Operations_.SelectType(new VL.Core.ObjectGraphNode("X", "a", null, null, null, ".X"), out var none, out var nullType);
        Assert.Same(channel, asChannel);
        Assert.Equal(typeof(int), channelType);
        Assert.Null(none);
        Assert.Equal(typeof(object), nullType);
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic._Operations_.Optional_FromValueAndBool(5, true, out var five);
        // With false the value 5 is discarded and the Optional has no value.
        _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic._Operations_.Optional_FromValueAndBool(5, false, out var noValue);
        Assert.Equal(new VL.Core.Optional<int>(5), five);
        Assert.False(noValue.HasValue);
    }

    // Jobs 1 and 2: XMLWriter writes the element, XMLReader and XMLReader (Reactive) read it back.
    [Fact]
    public void XMLWriterThenReaders_RoundTrip()
    {
        using var appHost = Host.Setup();
        var path = new VL.Lib.IO.Path(TempFile(".xml"));
        var data = System.Xml.Linq.XElement.Parse("<root a=\"1\"><b>x</b></root>");
        var writer = _VL_Xml_.System.XML.XMLWriter_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(path, data, true);
        // The writer saves a full document, so the file begins with an XML declaration for utf-8.
        Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", System.IO.File.ReadAllText(path));
        var reader = _VL_Xml_.System.XML.XMLReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(path, true, out var element);
        Assert.True(System.Xml.Linq.XNode.DeepEquals(data, element));

        // The Reactive reader delivers the element later; poll frames up to a generous deadline.
        var reactive = _VL_Xml_.System.XML.XMLReader_Reactive_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // The first frame does not read. It only obtains the output observable, so the
        // subscription exists before the read is triggered and the element cannot be missed.
        reactive = reactive.Update(path, false, out var output, out _, out _);
        System.Xml.Linq.XElement got = null;
        // The callback may run on another thread. Volatile write and read make the stored element
        // visible to the polling loop.
        using var s = output.Subscribe(e => System.Threading.Volatile.Write(ref got, e));
        appHost.FrameClock.Advance(Dt);
        reactive = reactive.Update(path, true, out output, out _, out _);
        var deadline = System.Diagnostics.Stopwatch.StartNew();
        // Polls every 5 ms for up to 30 seconds. On timeout got stays null and the DeepEquals
        // assertion fails.
        while (System.Threading.Volatile.Read(ref got) == null && deadline.Elapsed < TimeSpan.FromSeconds(30))
        {
            System.Threading.Thread.Sleep(5);
            appHost.FrameClock.Advance(Dt);
            // Later frames pass false, so the read is triggered only once and the frames keep
            // running while it completes.
            reactive = reactive.Update(path, false, out output, out _, out _);
        }
        Assert.True(System.Xml.Linq.XNode.DeepEquals(data, got));
    }

    // Jobs 3 and 4: JSONWriter writes XML as JSON, JSONReader reads JSON as XML.
    [Fact]
    public void JSONWriterThenReader()
    {
        using var appHost = Host.Setup();
        var path = new VL.Lib.IO.Path(TempFile(".json"));
        var writer = _VL_Xml_.System.XML.JSONWriter_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(path, System.Xml.Linq.XElement.Parse("<root><a>1</a></root>"), null, false, false, true);
        // The JSON is compact and keeps the "root" wrapper, and the element text "1" becomes a
        // string.
        Assert.Equal("{\"root\":{\"a\":\"1\"}}", System.IO.File.ReadAllText(path));
        System.IO.File.WriteAllText(path, "{\"a\":\"1\",\"b\":[\"x\",\"y\"]}");
        var reader = _VL_Xml_.System.XML.JSONReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // "root" names the element that wraps the JSON object. The array "b":["x","y"] becomes two
        // repeated b elements.
        reader = reader.Update(path, null, "root", false, true, out var element);
        Assert.Equal("<root><a>1</a><b>x</b><b>y</b></root>", element.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
    }

    /// <summary>
    /// A public type with a public settable property. The generic writers output it as a root named
    /// after the type with X as a child element or JSON member.
    /// </summary>
    public class Foo { public int X { get; set; } }

    [Fact]
    public void GenericWriters_SerializeObjects()
    {
        using var appHost = Host.Setup();
        var xmlPath = TempFile(".xml");
        var jsonPath = TempFile(".json");
        // These nodes are built with new rather than Create, and each Update result is discarded
        // because only the files are checked.
        new _VL_Xml_.System.XML.XMLWriter_Generic_P().Update(new Foo { X = 3 }, new VL.Lib.IO.Path(xmlPath), true);
        new _VL_Xml_.System.XML.JSONWriter_Generic_P().Update(new Foo { X = 3 }, new VL.Lib.IO.Path(jsonPath), true, false);
        var xml = System.Xml.Linq.XDocument.Load(xmlPath);
        Assert.Equal("Foo", xml.Root.Name.LocalName);
        Assert.Equal("3", xml.Root.Element("X").Value);
        Assert.Equal("{\"X\":3}", System.IO.File.ReadAllText(jsonPath));
        // A type the serializer cannot take leaves the file as it was.
        Assert.ThrowsAny<Exception>(() => new _VL_Xml_.System.XML.XMLWriter_Generic_P().Update(Tuple.Create(1), new VL.Lib.IO.Path(xmlPath), true));
        // After the failed write the file still holds the earlier Foo with X 3.
        Assert.Equal("3", System.Xml.Linq.XDocument.Load(xmlPath).Root.Element("X").Value);
    }

    // A record as the generated code makes them: its members read and written by name.
    public sealed class Model : VL.Core.PatchedObject<Model>
    {
        public int X;
        public string Y;
        /// <summary>
        /// Returns the boxed member for "X" or "Y" and null for any other key.
        /// </summary>
        protected override object __ReadProperty__(string key) => key == "X" ? X : key == "Y" ? Y : null;
        /// <summary>
        /// Builds a new Model from the given values and keeps this instance's value for each key
        /// that is missing. A value of the wrong type for X or Y makes the cast throw.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            => new Model { X = values.TryGetValue("X", out var x) ? (int)x : X, Y = values.TryGetValue("Y", out var y) ? (string)y : Y };
    }

    [Fact]
    public void SubChannels_PublishMembersBothWays()
    {
        using var appHost = Host.Setup();
        // The main channel is named "Model", so its members are published as "Model.X" and
        // "Model.Y".
        var main = VL.Lib.Reactive.Channel.Create<Model>(new Model { X = 1, Y = "a" }, "Model");
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannels_C.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(main, out var subChannels);
        var hub = VL.Core.Reactive.ChannelHub.HubForApp(appHost);
        // The keys are sorted because the hub's dictionary order is not part of the check.
        Assert.Equal(new[] { "Model.X", "Model.Y" }, System.Linq.Enumerable.OrderBy(hub.Channels.Keys, k => k));
        Assert.Equal(2, subChannels.Count);
        Assert.Equal(1, hub.Channels["Model.X"].Value);
        Assert.Equal("a", hub.Channels["Model.Y"].Value);
        // Writing a sub-channel updates the main channel's value: X becomes 5 and Y stays "a".
        hub.Channels["Model.X"].Value = 5;
        Assert.Equal(5, main.Value.X);
        Assert.Equal("a", main.Value.Y);
        // The field is assigned directly with no notification. The sub-channel picks up "b" only
        // after the next frame advance.
        main.Value.Y = "b";
        appHost.FrameClock.Advance(Dt);
        Assert.Equal("b", hub.Channels["Model.Y"].Value);
        // The binding builds its filter with MaxDepth 0, which takes the direct members (depth 0).
        Assert.True(((VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter)_SubChannelModule_.Application.ChannelHub.Modules.SubChannels.FilterForEntries_C.Create(appHost.RootContext, 0)).Include(".X", "X", 1, 0, null));
    }

    // A plain object that reports its changes.
    public sealed class Notifying : System.ComponentModel.INotifyPropertyChanged
    {
        int width;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value does not change.
        /// </summary>
        public int Width { get => width; set { width = value; PropertyChanged?.Invoke(this, new(nameof(Width))); } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    [Fact]
    public void EnsureMutatingProperties_ReportedChangeReachesThePropertyChannel()
    {
        using var appHost = Host.Setup();
        var value = new Notifying();
        var width = VL.Lib.Reactive.Channel.Create<object>(null);
        // The node takes its parent channel, the member path ".Width" and the target channel at
        // creation, so Update needs no arguments.
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels_C.Create(appHost.RootContext, VL.Lib.Reactive.Channel.Create<object>(value), ".Width", width);
        for (int i = 1; i <= 2; i++)
        {
            // Sets 3 and then 6. The second round checks that the link still holds after the first
            // change.
            value.Width = i * 3;
            appHost.FrameClock.Advance(Dt);
            // Runs the work posted to the frame's synchronization context before Update, so the
            // reported change has reached the width channel by the time it is asserted.
            VL.Core.FrameSynchronizationContext.Pump(appHost);
            node = node.Update();
            Assert.Equal(i * 3, width.Value);
        }
    }

    [Fact]
    public void Publish_MakesPublicChannel()
    {
        using var appHost = Host.Setup();
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Publish_P<int>.Create<Ad>(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // Publishes 3 under "Foo". The output and the hub channel both hold 3, and an int has no
        // members to publish as sub-channels.
        node = node.Update(3, "Foo", out var output, out var subChannels);
        Assert.Equal(3, output.Value);
        Assert.Equal(3, VL.Core.Reactive.ChannelHub.HubForApp(appHost).Channels["Foo"].Value);
        Assert.Empty(subChannels);
    }

    // Select (ByPath Global Dynamic) binds a member of the input's value to a hub channel both ways; a missing
    // hub channel throws.
    [Fact]
    public void SelectByPathGlobal_BindsTheMemberToTheHubChannel()
    {
        using var appHost = Host.Setup();
        // Creates the hub channel "M.X" before any binding, so the node finds it instead of
        // failing.
        _AppControl_.Application.ChannelHub._Operations_.GetOrAddChannel(null, "M.X", typeof(object), out var hubChannel, out _, out _);
        var input = VL.Lib.Reactive.Channel.Create<object>(new Model { X = 1 }, "M");
        var node = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // Output is the hub channel instance itself, bound both ways to X of the Model in the
        // input channel "M".
        node = node.Update(input, ".X", VL.Core.Reactive.BindingType.SendAndReceive, "M.X", out var output);
        Assert.Same(hubChannel, output);
        // A write to the hub channel changes X inside the input's Model.
        hubChannel.Value = 5;
        Assert.Equal(5, ((Model)input.Value).X);
        // Replacing the input's Model pushes its X value, 7, to the hub channel.
        input.Value = new Model { X = 7 };
        Assert.Equal(7, hubChannel.Value);

        var missing = _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // "Nope.X" was never added to the hub, so Update throws and the message names the missing
        // path.
        var e = Assert.ThrowsAny<Exception>(() => missing.Update(input, ".X", VL.Core.Reactive.BindingType.SendAndReceive, "Nope.X", out _));
        Assert.Contains("SubChannel is not Assigned: Nope.X", e.Message);
    }
}
