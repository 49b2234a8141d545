// Stand-in for the runtime's editor attributes (how a pin is shown); plumbing only.
using System;

namespace VL.Core.EditorAttributes
{
    [Flags]
    public enum WidgetType { }

    public sealed class LabelAttribute : Attribute { }

    public sealed class WidgetTypeAttribute : Attribute { }
}
