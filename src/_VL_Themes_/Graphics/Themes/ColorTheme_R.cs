/*
 * Holds a colour theme as an immutable record of seventeen Color4 fields. Create and CreateDefault
 * build an instance with an immutable node context. CreateDefault builds once and returns that
 * cached instance on every later call. Update replaces the eleven surface and text colours and
 * SetAccent replaces the six accent colours. Each works on a copy that takes all seventeen fields
 * from the source and then overwrites its own group, so the other group carries over and the
 * source instance stays unchanged.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Themes_.Graphics.Themes
{
    /// <summary>
    /// A colour palette: eleven surface and text colours (Update) and six accents (SetAccent). Immutable: both
    /// operations hand back a copy holding the new colours.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "SqLtahJHItENGvGvtrMCN8", PersistentId = "BI6brXrC3ar7Xj6qsoeWWE")]
    [Name("ColorTheme")]
    [Smell(SymbolSmell.Data)]
    public sealed class ColorTheme_R : PatchedObject<ColorTheme_R>, IDisposable
    {
        /// <summary>
        /// Guard against CreateDefault re-entering itself on the same thread while it builds the
        /// default.
        /// </summary>
        [ThreadStatic]
        static ColorTheme_R __instanceBeingConstructed__;

        /// <summary>
        /// The default shared by all callers and threads once built. Its colours are
        /// default(Color4), all components zero.
        /// </summary>
        static ColorTheme_R __DEFAULT__;

        /// <summary>
        /// All zero after Create until Update sets them.
        /// </summary>
        public Color4 Background, BackgroundComplement, BackgroundModerate, BackgroundLow, BackgroundLower, Foreground,
            BackgroundFill, BackgroundLowest, ForegroundFill, ForegroundFillComplement, ForegroundFillLow;

        /// <summary>
        /// All zero until SetAccent sets them, and then kept through later Update calls.
        /// </summary>
        public Color4 Accent, Error, Warning, Notification, Success, Info;

        [CreateNew]
        [Element(DocumentId = "SqLtahJHItENGvGvtrMCN8", PersistentId = "baOoV8pa5ewny7kXcw673y")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static ColorTheme_R Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Unlike CreateDefault, each call returns a new instance.
            Node_Context = Node_Context.WithDefinitionId("SqLtahJHItENGvGvtrMCN8", "BI6brXrC3ar7Xj6qsoeWWE").WithIsImmutable(true);
            return new ColorTheme_R(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static ColorTheme_R CreateDefault()
        {
            // ??= builds the default only on the first call and reuses it after that.
            return __DEFAULT__ ??= __COMPUTE__();

            ColorTheme_R __COMPUTE__()
            {
                if (__instanceBeingConstructed__ != null)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                try
                {
                    // The assignment both sets the guard and yields the new instance, and the
                    // finally block clears the guard again.
                    return __instanceBeingConstructed__ = new ColorTheme_R(NodeContext.CurrentRoot.WithDefinitionId("SqLtahJHItENGvGvtrMCN8", "BI6brXrC3ar7Xj6qsoeWWE").WithIsImmutable(true), PatchedObject.NewIdentity());
                }
                finally
                {
                    __instanceBeingConstructed__ = null;
                }
            }
        }

        [Element(DocumentId = "SqLtahJHItENGvGvtrMCN8", PersistentId = "a6A1A9VBOgNNV2sJGzS1oV")]
        [return: Pin(Name = "Output", IsState = true)]
        public ColorTheme_R Update(Color4 Background_In, Color4 BackgroundComplement_In, Color4 BackgroundModerate_In, Color4 BackgroundLow_In, Color4 BackgroundLower_In, Color4 Foreground_In, Color4 BackgroundFill_In, Color4 BackgroundLowest_In, Color4 ForegroundFill_In, Color4 ForegroundFillComplement_In, Color4 ForegroundFillLow_In)
        {
            // There is no equality check, so every call returns a new instance even when the
            // colours are unchanged. The accent colours come from this instance.
            return new ColorTheme_R(this)
            {
                Background = Background_In, BackgroundComplement = BackgroundComplement_In, BackgroundModerate = BackgroundModerate_In,
                BackgroundLow = BackgroundLow_In, BackgroundLower = BackgroundLower_In, Foreground = Foreground_In,
                BackgroundFill = BackgroundFill_In, BackgroundLowest = BackgroundLowest_In, ForegroundFill = ForegroundFill_In,
                ForegroundFillComplement = ForegroundFillComplement_In, ForegroundFillLow = ForegroundFillLow_In
            };
        }

        [Element(DocumentId = "SqLtahJHItENGvGvtrMCN8", PersistentId = "LXUGKhhGU4PfWiKXPYxVO4")]
        [return: Pin(Name = "Output", IsState = true)]
        public ColorTheme_R SetAccent(Color4 Accent_In, Color4 Error_In, Color4 Warning_In, Color4 Notification_In, Color4 Success_In, Color4 Info_In)
        {
            // The eleven surface and text colours come from this instance.
            return new ColorTheme_R(this) { Accent = Accent_In, Error = Error_In, Warning = Warning_In, Notification = Notification_In, Success = Success_In, Info = Info_In };
        }

        /// <summary>
        /// Owns nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }

        public ColorTheme_R() { }

        public ColorTheme_R(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Every field must be copied here. A field left out would fall back to default on each
        /// Update or SetAccent.
        /// </summary>
        ColorTheme_R(ColorTheme_R other) : base(other)
        {
            Background = other.Background; BackgroundComplement = other.BackgroundComplement; BackgroundModerate = other.BackgroundModerate;
            BackgroundLow = other.BackgroundLow; BackgroundLower = other.BackgroundLower; Foreground = other.Foreground;
            BackgroundFill = other.BackgroundFill; BackgroundLowest = other.BackgroundLowest; ForegroundFill = other.ForegroundFill;
            ForegroundFillComplement = other.ForegroundFillComplement; ForegroundFillLow = other.ForegroundFillLow;
            Accent = other.Accent; Error = other.Error; Warning = other.Warning; Notification = other.Notification; Success = other.Success; Info = other.Info;
        }
    }
}
