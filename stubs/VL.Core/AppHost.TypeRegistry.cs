// Stands in for the runtime's type registry: type infos for CLR types that can be closed over type arguments and
// can create an instance, a generic node through the adaptive implementation that fits its constraints.
using System;
using System.Linq;
using System.Reflection;
using VL.Lib.Collections;

namespace VL.Core
{
    public interface IVLTypeInfo
    {
        Type ClrType { get; }
        bool IsClass { get; }
        bool IsPatched { get; }
        IVLTypeInfo MakeGenericType(Spread<IVLTypeInfo> arguments);
        object CreateInstance(NodeContext context);
    }

    public sealed class TypeRegistry
    {
        public IVLTypeInfo GetTypeInfo(Type type) => type == null ? null : new TypeInfo(type);

        sealed class TypeInfo : IVLTypeInfo
        {
            public TypeInfo(Type type) { ClrType = type; }

            public Type ClrType { get; }

            public bool IsClass => ClrType.IsClass;

            public bool IsPatched => typeof(PatchedObject).IsAssignableFrom(ClrType);

            public IVLTypeInfo MakeGenericType(Spread<IVLTypeInfo> arguments)
                => new TypeInfo(ClrType.MakeGenericType(arguments.Select(a => a.ClrType).ToArray()));

            /// <summary>Through Create(NodeContext), else CreateDefault, else CreateDefault of the first adaptive implementation that fits; null where none does.</summary>
            public object CreateInstance(NodeContext context)
            {
                var flags = BindingFlags.Public | BindingFlags.Static;
                var create = ClrType.GetMethod("Create", flags, null, new[] { typeof(NodeContext) }, null);
                if (create != null && !create.IsGenericMethodDefinition)
                    return create.Invoke(null, new object[] { context });
                var createDefault = ClrType.GetMethods(flags).FirstOrDefault(m => m.Name == "CreateDefault" && m.GetParameters().Length == 0);
                if (createDefault == null)
                    return ClrType.IsValueType ? Activator.CreateInstance(ClrType) : null;
                if (!createDefault.IsGenericMethodDefinition)
                    return createDefault.Invoke(null, null);
                var adaptive = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                    .Where(t => t.IsValueType && t.Name.StartsWith("__AdaptiveImplementations__"));
                foreach (var candidate in adaptive)
                {
                    MethodInfo closed;
                    try { closed = createDefault.MakeGenericMethod(candidate); }
                    catch (ArgumentException) { continue; }
                    return closed.Invoke(null, null);
                }
                return null;
            }

            public override string ToString() => ClrType.Name;
        }
    }

    public partial class AppHost
    {
        TypeRegistry typeRegistry;

        public TypeRegistry TypeRegistry => typeRegistry ??= new TypeRegistry();
    }
}
