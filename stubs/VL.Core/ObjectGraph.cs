// Stands in for the runtime's object graph: a node met while crawling a value (its name, value, type and its
// path from the root), and the filter that says which nodes a crawl includes.
using System;
using System.Collections.Generic;

namespace VL.Core
{
    public sealed class ObjectGraphNode
    {
        public ObjectGraphNode(string name, object value, Type type, object tag, object accessedVia, string path)
        {
            Name = name;
            Value = value;
            Type = type;
            Path = path;
        }

        public string Name { get; }
        public object Value { get; }
        public Type Type { get; }
        public string Path { get; }
    }

    public static class VLObjectExtensions
    {
        public interface ICrawlObjectGraphFilter
        {
            bool Include(string path, string localID, object value, int depth, object accessedViaKey);
            bool IndexingCountsAsHop { get; }
            bool CrawlVLObjects { get; }
            bool CrawlAllProperties { get; }
            bool IndexIntoSpreads { get; }
            bool IndexIntoDictionaries { get; }
            bool CrawlOnTypeLevel { get; }
            bool AlsoCollectNulls { get; }
        }
    }
}
