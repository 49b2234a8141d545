// Stands in for the runtime's values that carry attributes (a channel carries those of its attributes channel).
using System;
using System.Collections.Generic;

namespace VL.Core
{
    public interface IHasAttributes
    {
        IEnumerable<Attribute> Attributes { get; }
    }
}
