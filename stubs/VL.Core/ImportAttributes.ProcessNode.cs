// Stands in for the runtime's import attributes of hand-written nodes: a class shown as a process node and a pin's
// default value; plumbing only.
using System;

namespace VL.Core.Import
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class ProcessNodeAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class DefaultAttribute : Attribute
    {
        public DefaultAttribute(object value) { Value = value; }
        public object Value { get; }
    }
}
