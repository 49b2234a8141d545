#pragma warning disable 109, 693

using System;
using Microsoft.Extensions.Configuration;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices.CompilerServices;
using ElementAttribute = VL.AppServices.CompilerServices.ElementAttribute;
using NodeContext = VL.Core.NodeContext;
namespace _CoreLibBasics_.System.Application
{
    /// <summary>
    /// The ConfigItem of the adaptive implementation AdM: the value of a key of a configuration section
    /// (with no section, of the app host's configuration), parsed with AdM's TryParse; the Default where
    /// the key is missing or does not parse.
    /// </summary>
    [Serializable]
    [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AMn6N3GJj3WOehKFytqM2e")]
    [NameAttribute("ConfigItem")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ConfigItem_P<T, AdM> : ConfigItem_P<T>
        where AdM : struct, IAdaptiveCreateDefault<T>
    {
        [ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "voMhMezdYMFP2MJ70ZZuoU")]
        public override ConfigItem_P<T> Update<AdM>(IConfiguration Section_In, string Key_In, T Default_In, out T Value_Out)
        {
            var text = (Section_In ?? global::VL.Core.AppHost.Current.Configuration)?[Key_In];
            AdM.TryParse(text, out var value, out var success);
            // A missing key reads as null, which is no value: the Default stands.
            Value_Out = text != null && success ? value : Default_In;
            return this;
        }

        public override ConfigItem_P<T> __Create__<AdM>(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public override ConfigItem_P<T> __CreateDefault__<AdM>() => this;

        public override ConfigItem_P<T> Dispose_() => this;

        public ConfigItem_P() { }

        public ConfigItem_P(NodeContext context, uint identity) : base(context, identity) { }
    }
}
