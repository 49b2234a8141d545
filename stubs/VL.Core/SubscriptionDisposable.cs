// Stand-in for the runtime's subscription holder that a cache region keeps as its state: disposing it ends the subscription.
using System;

namespace VL.Core
{
    public sealed class SubscriptionDisposable : IDisposable
    {
        IDisposable subscription;

        public SubscriptionDisposable(IDisposable subscription) { this.subscription = subscription; }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }
    }
}
