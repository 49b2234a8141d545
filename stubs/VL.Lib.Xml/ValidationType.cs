// Stands in for the runtime's XML validation flags: which checks an XML read applies (combinable).
using System;

namespace VL.Lib.Xml
{
    [Flags]
    public enum ValidationType
    {
        None = 0,
        ProcessInlineSchema = 1,
        ProcessSchemaLocation = 2,
        ReportValidationWarnings = 4,
        ProcessIdentityConstraints = 8,
        AllowXmlAttributes = 16,
    }
}
