// Stand-in for the runtime's editor attributes (how a pin is shown); plumbing only.
using System;

namespace VL.Core.EditorAttributes
{
    [Flags]
    public enum WidgetType { Default = 0, Slider = 1, Knob = 2, Toggle = 4, Bang = 8, Press = 16, Color = 32, Path = 64 }

    public sealed class LabelAttribute : Attribute { }

    public sealed class WidgetTypeAttribute : Attribute { }
}
