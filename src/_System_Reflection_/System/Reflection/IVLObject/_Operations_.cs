/*
 * Both path operations split the path with Steps. Reading walks it with TryRead, which asks a VL
 * object for the member and otherwise falls back to the public properties and fields of any other
 * object. Writing recurses through TryWith and rebuilds each VL object on the way back up with
 * With, so a path can only be written through VL objects. CrawlObjectGraph works depth first:
 * Crawl takes what Children yields, lets the filter decide on each child and descends below every
 * included one.
 */
using global::System.Collections.Generic;
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection.IVLObject
{
    /// <summary>
    /// Reads and writes values inside patched objects by a path of property names separated by
    /// dots, e.g. "Settings.Speed". The empty path names the object itself.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>No object: an IVLObject pin left unconnected.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "WV7zCfLa5tuYByAtyZHglK"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Core.IVLObject CreateDefault_H() => null;

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "re661NfEdTThO4NhrOUa3a"), global::VL.Core.CompilerServices.Name("Context")]
        public static void Context([Pin(Name = "Input")] global::VL.Core.IVLObject Input_In, [Pin(Name = "Context")] out global::VL.Core.NodeContext Context_Out)
        {
            // The property is read directly, so a null input throws a NullReferenceException.
            Context_Out = Input_In.Context;
        }

        /// <summary>
        /// Found: the path leads to a value of type T. Selection Failed: a step of the path could not be taken.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "LOTxPVSacuaj9BHoi8Rmjl"), global::VL.Core.CompilerServices.Name("TryGetValueByPath")]
        public static void TryGetValueByPath<T>([Pin(Name = "Input")] object Input_In, [Pin(Name = "Path")] string Path_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Value")] out T Value_Out, [Pin(Name = "Found")] out bool Found_Out, [Pin(Name = "Selection Failed")] out bool Selection_Failed_Out)
        {
            var current = Input_In;
            // Stays false on an empty path, and the input itself is then checked against T.
            Selection_Failed_Out = false;
            foreach (var name in Steps(Path_In))
            {
                // TryRead replaces current with the member's value, so each step reads from the
                // one before; a null value makes the next step fail.
                if (!TryRead(current, name, out current))
                {
                    Selection_Failed_Out = true;
                    break;
                }
            }
            // A null value is not a T, even for a reference T, so a path that leads to null gives
            // Default with both Found and Selection Failed false.
            Found_Out = !Selection_Failed_Out && current is T;
            Value_Out = Found_Out ? (T)current : Default_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "8VKbF8KyrnMhjEIuYyxuLv"), global::VL.Core.CompilerServices.Name("WithValueByPath")]
        public static void WithValueByPath<T, TValue>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Path")] string Path_In, [Pin(Name = "Value")] TValue Value_In, [Pin(Name = "Output")] out T Output_Out)
        {
            // The Failed flag is dropped; on failure the input comes out unchanged.
            WithValueByPath_Verbose(Input_In, Path_In, Value_In, out Output_Out, out _);
        }

        /// <summary>
        /// A copy of the input with the value set at the path; the input itself where the path can't be set.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "ew6B2pDcXyHbmEFJQk5CqW"), global::VL.Core.CompilerServices.Name("WithValueByPath (Verbose)")]
        public static void WithValueByPath_Verbose<T, TValue>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Path")] string Path_In, [Pin(Name = "Value")] TValue Value_In, [Pin(Name = "Output")] out T Output_Out, [Pin(Name = "Failed")] out bool Failed_Out)
        {
            // With no steps, TryWith returns Value itself, so an empty path replaces the whole
            // input when Value is a T and fails otherwise, null included.
            Failed_Out = !TryWith(Input_In, Steps(Path_In), 0, Value_In, out var result) || result is not T;
            Output_Out = Failed_Out ? Input_In : (T)result;
        }

        /// <summary>
        /// Empty parts are dropped, so "A..B." reads as A then B, and a path made only of dots acts
        /// as the empty path.
        /// </summary>
        static string[] Steps(string path)
            => string.IsNullOrEmpty(path) ? global::System.Array.Empty<string>() : path.Split('.', global::System.StringSplitOptions.RemoveEmptyEntries);

        static bool TryRead(object instance, string name, out object value)
        {
            value = null;
            // VL objects are asked only through TryGetValue, with no reflection fallback.
            if (instance is global::VL.Core.IVLObject vlObject)
                return vlObject.TryGetValue(name, out value);
            var type = instance?.GetType();
            // GetProperty without flags finds public instance and static properties; indexers are
            // skipped because they need arguments.
            var property = type?.GetProperty(name);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                value = property.GetValue(instance);
                return true;
            }
            // Reached when no usable property exists; a null instance leaves type null, so this
            // lookup fails too and the step returns false.
            var field = type?.GetField(name);
            if (field == null)
                return false;
            value = field.GetValue(instance);
            return true;
        }

        static bool TryWith(object instance, string[] steps, int index, object value, out object result)
        {
            result = instance;
            if (index == steps.Length)
            {
                result = value;
                return true;
            }
            // Each step must name an existing member of a VL object; at the last step the old
            // value is read and then discarded.
            if (instance is not global::VL.Core.IVLObject vlObject || !vlObject.TryGetValue(steps[index], out object child))
                return false;
            if (!TryWith(child, steps, index + 1, value, out var newChild))
                return false;
            // Rebuilds this level bottom up with only the changed member: for "Settings.Speed",
            // the new Speed goes into Settings through With, and that result goes into the input.
            result = vlObject.With(new Dictionary<string, object> { [steps[index]] = newChild });
            return true;
        }

        /// <summary>
        /// The nodes below the value that the filter includes: the members of VL objects (and the items of lists, where
        /// the filter indexes into spreads), each with its path from the root (".X", ".List[0]"). Direct members are
        /// at depth 0; the crawl goes on below every node the filter includes.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "31wyjVczgp1gMiiQdvCAkd"), global::VL.Core.CompilerServices.Name("CrawlObjectGraph")]
        public static void CrawlObjectGraph([Pin(Name = "Input")] object Input_In, [Pin(Name = "Root Path")] string Root_Path_In, [Pin(Name = "Filter")] global::VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter Filter_In, [Pin(Name = "Include Root")] bool Include_Root_In, [Pin(Name = "Type")] global::System.Type Type_In, [Pin(Name = "Output")] out global::VL.Lib.Collections.Spread<global::VL.Core.ObjectGraphNode> Output_Out)
        {
            var nodes = new List<global::VL.Core.ObjectGraphNode>();
            // The runtime type wins; the Type pin matters only for a null input, and object is
            // used when both are missing.
            var rootType = Input_In?.GetType() ?? Type_In ?? typeof(object);
            // The root node gets an empty name and the root path itself, and is added without
            // asking the filter.
            if (Include_Root_In)
                nodes.Add(new global::VL.Core.ObjectGraphNode("", Input_In, rootType, null, null, Root_Path_In ?? ""));
            // Direct children start at depth 0 whether or not the root was included.
            Crawl(Input_In, rootType, Root_Path_In ?? "", Filter_In, 0, nodes);
            Output_Out = global::VL.Lib.Collections.Spread<global::VL.Core.ObjectGraphNode>.Create(nodes);
        }

        static void Crawl(object value, global::System.Type type, string path, global::VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter filter, int depth, List<global::VL.Core.ObjectGraphNode> nodes)
        {
            foreach (var (name, childPath, childValue, childType) in Children(value, type, path, filter))
            {
                // Nulls are skipped before the filter sees them unless AlsoCollectNulls is set.
                if (childValue == null && !filter.AlsoCollectNulls)
                    continue;
                // A child the filter rejects is dropped together with everything below it.
                if (!filter.Include(childPath, name, childValue, depth, null))
                    continue;
                nodes.Add(new global::VL.Core.ObjectGraphNode(name, childValue, childType, null, null, childPath));
                // Descends with the child's runtime type, or with its declared type when it is
                // null; a null child yields no children.
                Crawl(childValue, childValue?.GetType() ?? childType, childPath, filter, depth + 1, nodes);
            }
        }

        static IEnumerable<(string, string, object, global::System.Type)> Children(object value, global::System.Type type, string path, global::VL.Core.VLObjectExtensions.ICrawlObjectGraphFilter filter)
        {
            // Lists public instance members of the value's runtime type, fields before properties,
            // leaving out names starting with "__", indexers and properties declared on
            // PatchedObject.
            if (value is global::VL.Core.IVLObject && filter.CrawlVLObjects)
            {
                var flags = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance;
                foreach (var field in type.GetFields(flags))
                    if (!field.Name.StartsWith("__"))
                        yield return (field.Name, path + "." + field.Name, field.GetValue(value), field.FieldType);
                foreach (var property in type.GetProperties(flags))
                    if (!property.Name.StartsWith("__") && property.GetIndexParameters().Length == 0 && property.DeclaringType != typeof(global::VL.Core.PatchedObject))
                        yield return (property.Name, path + "." + property.Name, property.GetValue(value), property.PropertyType);
            }
            else if (value is global::System.Collections.IList list && !(value is string) && filter.IndexIntoSpreads)
            {
                // Items get paths like ".Points[2]" and their own runtime type, or object when the
                // item is null.
                for (int i = 0; i < list.Count; i++)
                    yield return ("[" + i + "]", path + "[" + i + "]", list[i], list[i]?.GetType() ?? typeof(object));
            }
        }
    }
}
