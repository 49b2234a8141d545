// Stand-in for the runtime's app host and service registry: the host that the start and the tests make current,
// its services, configuration, logging, base path, frame clock and the synchronization context of its main loop.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace VL.Core
{
    public interface IStartup
    {
        void SetupConfiguration(AppHost appHost, IConfigurationBuilder configurationBuilder) { }
        void SetupLogging(AppHost appHost, ILoggingBuilder loggingBuilder) { }
        void Configure(AppHost appHost) { }
    }

    public partial class AppHost : IDisposable
    {
        static readonly AsyncLocal<AppHost> current = new();
        static AppHost global;

        public AppHost()
        {
            AppBasePath = AppContext.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar);
            Configuration = new ConfigurationBuilder().Build();
            // This stub adds no logging providers, so messages logged through loggers of this
            // factory go nowhere, whereas the runtime's host hands them on to its log.
            LoggerFactory = Microsoft.Extensions.Logging.LoggerFactory.Create(b => { });
            Services = new ServiceRegistry(this);
            RootContext = NodeContext.Create(this);
            Services.RegisterService<VL.Lib.Animation.IFrameClock>(FrameClock);
        }

        /// <summary>The host made current on this flow, else the first host ever made.</summary>
        public static AppHost Current => current.Value ?? global ?? throw new InvalidOperationException("No app host is current.");
        public static AppHost CurrentOrGlobal => current.Value ?? global ?? (global = new AppHost());

        public string AppBasePath { get; }
        public IConfiguration Configuration { get; set; }
        public ILoggerFactory LoggerFactory { get; set; }
        public ServiceRegistry Services { get; }
        public NodeContext RootContext { get; }
        public VL.Lib.Animation.FrameClock FrameClock { get; } = new VL.Lib.Animation.FrameClock();
        public SynchronizationContext SynchronizationContext { get; set; }

        public Frame MakeCurrent()
        {
            var previous = current.Value;
            current.Value = this;
            global ??= this;
            return new Frame(this, previous);
        }

        public Frame MakeCurrentIfNone() => current.Value is null ? MakeCurrent() : default;

        public virtual void Dispose()
        {
            if (global == this) global = null;
            if (current.Value == this) current.Value = null;
            LoggerFactory?.Dispose();
        }

        public readonly struct Frame : IDisposable
        {
            readonly AppHost host, previous;
            internal Frame(AppHost host, AppHost previous) { this.host = host; this.previous = previous; }
            public void Dispose()
            {
                if (host != null && current.Value == host) current.Value = previous;
            }
        }
    }

    public sealed partial class ServiceRegistry
    {
        static readonly AsyncLocal<ServiceRegistry> current = new();
        readonly ConcurrentDictionary<Type, object> services = new();

        public ServiceRegistry(AppHost appHost = null) { AppHost = appHost; }

        public AppHost AppHost { get; }
        public static ServiceRegistry CurrentOrGlobal => current.Value ?? AppHost.CurrentOrGlobal.Services;

        public CurrentSubscription MakeCurrentIfNone()
        {
            if (current.Value != null) return default;
            current.Value = this;
            return new CurrentSubscription(this);
        }

        public ServiceRegistry RegisterService<T>(T service)
        {
            services[typeof(T)] = service;
            return this;
        }

        public ServiceRegistry RegisterService<T>(Func<ServiceRegistry, T> factory)
        {
            services[typeof(T)] = new LazyService(() => factory(this));
            return this;
        }

        public T GetService<T>() => (T)GetService(typeof(T));

        public object GetService(Type type)
        {
            if (!services.TryGetValue(type, out var s)) return null;
            return s is LazyService l ? l.Value : s;
        }

        sealed class LazyService
        {
            readonly Lazy<object> lazy;
            public LazyService(Func<object> f) { lazy = new Lazy<object>(f); }
            public object Value => lazy.Value;
        }

        public readonly struct CurrentSubscription : IDisposable
        {
            readonly ServiceRegistry registry;
            internal CurrentSubscription(ServiceRegistry registry) { this.registry = registry; }
            public void Dispose()
            {
                if (registry != null && current.Value == registry) current.Value = null;
            }
        }
    }
}
