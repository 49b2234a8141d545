// Stands in for the runtime's lifetime manager comparison: two managers are the same when they keep the same states.
namespace VL.AppServices.CompilerServices.Intrinsics
{
    public readonly partial struct LifetimeManager : System.IEquatable<LifetimeManager>
    {
        public bool Equals(LifetimeManager other) => ReferenceEquals(states, other.states);
        public override bool Equals(object obj) => obj is LifetimeManager m && Equals(m);
        public override int GetHashCode() => states?.GetHashCode() ?? 0;
        public static bool operator ==(LifetimeManager a, LifetimeManager b) => a.Equals(b);
        public static bool operator !=(LifetimeManager a, LifetimeManager b) => !a.Equals(b);
    }
}
