// Stand-in for Topshelf: no registry serves it. It runs the configured service in the console
// until Ctrl+C or the end of standard input, then stops it and returns the exit code.
using System;
using System.Threading;

namespace Topshelf
{
    public enum TopshelfExitCode
    {
        Ok = 0,
        AbnormalExit = 1
    }

    public class HostSettings
    {
        public string ServiceName { get; internal set; }
        public string Description { get; internal set; }
    }

    public class ServiceConfigurator<T> where T : class
    {
        internal Func<HostSettings, T> Factory;
        internal Action<T> Start;
        internal Action<T> Stop;

        public void ConstructUsing(Func<HostSettings, T> factory) { Factory = factory; }
        public void WhenStarted(Action<T> start) { Start = start; }
        public void WhenStopped(Action<T> stop) { Stop = stop; }
    }

    public class HostConfigurator
    {
        internal readonly HostSettings Settings = new HostSettings();
        internal Func<HostSettings, Action> Runner;

        public void Service<T>(Action<ServiceConfigurator<T>> configure) where T : class
        {
            var service = new ServiceConfigurator<T>();
            configure(service);
            Runner = settings =>
            {
                T instance = service.Factory(settings);
                service.Start?.Invoke(instance);
                return () => service.Stop?.Invoke(instance);
            };
        }

        /// <summary>
        /// Does nothing in this stub, whereas Topshelf sets the service to run under the
        /// LocalSystem account.
        /// </summary>
        public void RunAsLocalSystem() { }
        public void SetServiceName(string name) { Settings.ServiceName = name; }
        public void SetDescription(string description) { Settings.Description = description; }
    }

    public static class HostFactory
    {
        /// <summary>
        /// Unlike Topshelf, this ignores the command line, so commands such as install, uninstall
        /// or start are never handled, and it never runs under the Windows service control manager.
        /// </summary>
        public static TopshelfExitCode Run(Action<HostConfigurator> configure)
        {
            var host = new HostConfigurator();
            configure(host);
            if (host.Runner == null) return TopshelfExitCode.AbnormalExit;
            try
            {
                Console.WriteLine(host.Settings.ServiceName + " çalışıyor; durdurmak için Ctrl+C.");
                var stopRequested = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stopRequested.Set(); };
                var stop = host.Runner(host.Settings);
                new Thread(() => { while (Console.In.ReadLine() != null) { } stopRequested.Set(); }) { IsBackground = true }.Start();
                stopRequested.WaitOne();
                stop();
                return TopshelfExitCode.Ok;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return TopshelfExitCode.AbnormalExit;
            }
        }
    }
}
