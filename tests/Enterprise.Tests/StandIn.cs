/*
 * Runs a built project from stubs/ as a child dotnet process on a local port and blocks until the
 * process reports that it is listening. Port is chosen once in the constructor and reused by every
 * Start, so Stop followed by Start brings the process back at the same address. Stop clears the
 * process field, so repeated Stop or Dispose calls do nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts one of the stand-ins under stubs/ (built with the solution) on a free local port, and stops it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public int Port { get; }
        private readonly string name;
        private readonly string arguments;
        private Process process;

        public StandIn(string name, string arguments = "", int port = 0)
        {
            this.name = name;
            this.arguments = arguments;
            Port = port == 0 ? FreePort() : port;
            Start();
        }

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the operating system pick an unused port, which is read back
            // and then released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the stand-in and waits for its "listening on" line.</summary>
        public void Start()
        {
            string dll = Path.Combine(Root, "stubs", name, "bin", "Debug", "net10.0", name + ".dll");
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + Port + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            process = Process.Start(info);
            var ready = new TaskCompletionSource<bool>();
            // The handlers are attached before BeginOutputReadLine, so no output line is missed.
            // TrySetResult keeps only the first outcome, whether that is the ready line or an
            // exit.
            process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("listening on")) ready.TrySetResult(true); };
            process.Exited += (s, e) => ready.TrySetResult(false);
            process.EnableRaisingEvents = true;
            process.BeginOutputReadLine();
            // Standard error is redirected and read as well, so the child cannot block on a full
            // pipe.
            process.BeginErrorReadLine();
            if (!ready.Task.Wait(TimeSpan.FromSeconds(60)) || !ready.Task.Result)
                throw new InvalidOperationException(name + " stand-in did not start");
        }

        public void Stop()
        {
            if (process == null) return;
            try { if (!process.HasExited) { process.Kill(); process.WaitForExit(10000); } } catch (InvalidOperationException) { }
            process.Dispose();
            process = null;
        }

        public void Dispose() { Stop(); }
    }
}
