// Stand-in for the runtime's helper calls that generated code makes: recursion reports, disposal of managed fields,
// the copy-on-write property reads (GetValueOrExisting), state restore, and pin default deserialization.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using VL.Core;

namespace VL.AppServices
{
    public static partial class CompilationHelper
    {
        /// <summary>A default that depends on itself: reported, and the half-built instance is handed back.</summary>
        public static T ReportRecursive<T>(this T instanceBeingConstructed)
        {
            Console.Error.WriteLine($"Recursive default of {typeof(T).Name}.");
            return instanceBeingConstructed;
        }

        /// <summary>Disposes a managed field's value, shielding the caller from its exceptions.</summary>
        public static void ShieldedDisposeForManagedFields(this object instance)
        {
            try { (instance as IDisposable)?.Dispose(); }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }

        /// <summary>Reads a property from a With dictionary; the existing value where the dictionary has none.</summary>
        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, ref T existing)
            => values != null && values.TryGetValue(key, out var v) ? (v is T t ? t : default) : existing;

        /// <summary>The state kept by a cache or a loop, or null where there is none yet.</summary>
        public static T Restore<T>(object state, NodeContext context) where T : class
            => state as T;

        public static object Store<T>(T state) => state;

        /// <summary>Turns a serialized pin default into its value.</summary>
        public static T Deserialize<T>(string value, bool isCompound, string documentId, string persistentId)
            => (T)Deserialize(typeof(T), value);

        static object Deserialize(Type type, string value)
        {
            if (type == typeof(string)) return value;
            if (value is null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsEnum) return Enum.Parse(type, value.Replace('|', ','), true);
            var inv = CultureInfo.InvariantCulture;
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(value, type, inv);
            var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string), typeof(IFormatProvider) }, null);
            if (parse != null) return parse.Invoke(null, new object[] { value, inv });
            parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null) return parse.Invoke(null, new object[] { value });
            // Vectors and other float records: comma separated components into the constructor.
            var parts = value.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            foreach (var ctor in type.GetConstructors())
            {
                var ps = ctor.GetParameters();
                if (ps.Length == parts.Length && ps.All(p => p.ParameterType.IsPrimitive))
                    return ctor.Invoke(ps.Select((p, i) => Convert.ChangeType(parts[i], p.ParameterType, inv)).ToArray());
            }
            var converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(typeof(string))) return converter.ConvertFromInvariantString(value);
            throw new NotSupportedException($"Cannot deserialize '{value}' as {type}.");
        }
    }
}
