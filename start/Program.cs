// The program's start: does the host's part and no more. It makes the app host stand-in current, configures the
// project's IStartup classes, creates every document's application patch with a root context, and runs frames
// (advance the frame clock, then Update each patch) until a line or the end of input arrives on standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using VL.Core;

public static class Host
{
    public const double FrameSeconds = 1.0 / 60;

    public static Assembly Library => typeof(_Audio_.Audio.AudioApplication_P).Assembly;

    /// <summary>Makes a new app host current and runs the project's IStartup classes on it: configuration,
    /// logging, then Configure.</summary>
    public static AppHost Setup()
    {
        var appHost = new AppHost { SynchronizationContext = new FrameSynchronizationContext() };
        appHost.MakeCurrent();
        var startups = Library.GetTypes()
            .Where(t => typeof(IStartup).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
            .Select(t => (IStartup)Activator.CreateInstance(t))
            .ToList();
        var configuration = new ConfigurationBuilder();
        foreach (var startup in startups)
            startup.SetupConfiguration(appHost, configuration);
        appHost.Configuration = configuration.Build();
        appHost.LoggerFactory.Dispose();
        appHost.LoggerFactory = LoggerFactory.Create(logging =>
        {
            foreach (var startup in startups)
                startup.SetupLogging(appHost, logging);
        });
        foreach (var startup in startups)
            startup.Configure(appHost);
        return appHost;
    }

    /// <summary>Creates the application patch of every document in the build.</summary>
    public static List<object> CreateApplications(AppHost appHost)
        => Library.GetTypes()
            .Where(t => t.Name.EndsWith("Application_P") && !t.IsGenericTypeDefinition)
            .Select(t => t.GetMethod("Create", new[] { typeof(NodeContext) }))
            .Where(m => m != null)
            .Select(m => m.Invoke(null, new object[] { appHost.RootContext }))
            .ToList();

    /// <summary>One frame: the frame clock advances, work posted to the main loop runs, then each patch is updated.</summary>
    public static void Frame(AppHost appHost, List<object> patches, double seconds = FrameSeconds)
    {
        appHost.FrameClock.Advance(seconds);
        FrameSynchronizationContext.Pump(appHost);
        for (int i = 0; i < patches.Count; i++)
        {
            var update = patches[i].GetType().GetMethod("Update", Type.EmptyTypes);
            if (update != null)
                patches[i] = update.Invoke(patches[i], null) ?? patches[i];
        }
    }

    public static void Main()
    {
        using var appHost = Setup();
        var patches = CreateApplications(appHost);
        var input = Task.Run(() => Console.In.ReadLine());
        var frames = 0;
        while (!input.IsCompleted)
        {
            Frame(appHost, patches);
            frames++;
            Thread.Sleep(TimeSpan.FromSeconds(FrameSeconds));
        }
        foreach (var patch in patches)
            (patch as IDisposable)?.Dispose();
        Console.WriteLine($"{patches.Count} application patches ran {frames} frames.");
    }
}
