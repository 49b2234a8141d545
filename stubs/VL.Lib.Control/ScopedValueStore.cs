// Stand-in for the runtime's scoped value store behind Send (Local): while a scope is active, the values sent into
// it are visible, by input name, to everything that runs inside it (the nested receivers).
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using VL.Core;
using VL.Core.PublicAPI;
using VL.Lib.Collections;

namespace VL.Lib.Control
{
    public sealed class ScopedValueStore
    {
        static readonly AsyncLocal<ImmutableStack<IReadOnlyDictionary<string, object>>> scopes = new();

        Spread<BorderControlPointDescription> inputs = Spread<BorderControlPointDescription>.Empty;

        /// <summary>Takes the names under which the scope's values are found.</summary>
        public void Configurate(Spread<BorderControlPointDescription> inputs) => this.inputs = inputs ?? Spread<BorderControlPointDescription>.Empty;

        /// <summary>Makes the values visible until the returned scope is disposed.</summary>
        public IDisposable ActivateScope(NodeContext context, IReadOnlyList<object> values)
        {
            var map = new Dictionary<string, object>();
            for (int i = 0; i < inputs.Count && i < values.Count; i++)
                map[inputs[i].Name] = values[i];
            var previous = scopes.Value ?? ImmutableStack<IReadOnlyDictionary<string, object>>.Empty;
            scopes.Value = previous.Push(map);
            return new Scope(previous);
        }

        /// <summary>What a receiver does: the value sent under the name by the innermost active scope that has it.</summary>
        public static bool TryGetValue(string name, out object value)
        {
            foreach (var scope in scopes.Value ?? ImmutableStack<IReadOnlyDictionary<string, object>>.Empty)
                if (scope.TryGetValue(name, out value))
                    return true;
            value = null;
            return false;
        }

        sealed class Scope : IDisposable
        {
            readonly ImmutableStack<IReadOnlyDictionary<string, object>> previous;
            public Scope(ImmutableStack<IReadOnlyDictionary<string, object>> previous) { this.previous = previous; }
            public void Dispose() => scopes.Value = previous;
        }
    }
}
