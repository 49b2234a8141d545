// Stand-in for the runtime's type factory: the default value of a type, and the factory of an app host.
using System;
using System.Reflection;

namespace VL.Core
{
    public interface IVLFactory
    {
        object GetDefaultValue(Type type);
    }

    public partial class AppHost
    {
        IVLFactory factory;

        public IVLFactory Factory => factory ??= new DefaultFactory();

        /// <summary>
        /// A type's default: its static CreateDefault() where it has one (spreads: empty), "" for strings, zero for
        /// value types, else null.
        /// </summary>
        sealed class DefaultFactory : IVLFactory
        {
            public object GetDefaultValue(Type type)
            {
                if (type == typeof(string)) return "";
                var createDefault = type.GetMethod("CreateDefault", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes);
                if (createDefault != null && createDefault.ReturnType == type && !type.IsGenericTypeDefinition)
                    return createDefault.Invoke(null, null);
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
        }
    }
}
