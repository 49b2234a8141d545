// Stands in for the runtime's XML validation flags: which checks an XML read applies (combinable).
using System;

namespace VL.Lib.Xml
{
    [Flags]
    public enum ValidationType
    {
        ProcessInlineSchema = 1,
        ReportValidationWarnings = 4,
    }
}
