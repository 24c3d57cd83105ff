/*
 * Starts FaceIDService.exe under mono as a separate process in the test assembly's folder, after
 * writing a Database.ini and a node config there, and collects its standard output until
 * "Scheduler started" appears or 60 s pass with no new line. The assertions then check that the
 * node's overrides replaced the ini's SQL port and set the NAS, and that the hub connected.
 * Dispose deletes both files so later tests start without them.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Common;
using FaceIDService;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Program.Main as a user starts it: FaceIDService.exe beside its Database.ini and node config.</summary>
    [Collection("Program")]
    public class ProgramTests : IDisposable
    {
        private readonly SystemFixture system;
        private readonly string folder = AppDomain.CurrentDomain.BaseDirectory;

        public ProgramTests(SystemFixture system) { this.system = system; }

        public void Dispose()
        {
            File.Delete(Path.Combine(folder, DatabaseConfig.FILE_NAME));
            File.Delete(Path.Combine(folder, ServiceNodeConfig.FILE_NAME));
        }

        [Fact]
        public void Start_AppliesNodeOverrides_ConnectsHubAndStartsScheduler()
        {
            // Database.ini names a port nothing listens on: the node's PortServer must win.
            File.WriteAllText(Path.Combine(folder, DatabaseConfig.FILE_NAME), "[Database]\nServerName=127.0.0.1\nPort=1\nUser=sa\nPassword=x\nDatabaseName=HR\n");
            File.WriteAllText(Path.Combine(folder, ServiceNodeConfig.FILE_NAME), "{ \"SignalRLink\": \"http://127.0.0.1:" + system.Hub.Port + "\", \"Override\": { \"PortServer\": " + system.Sql.Port
                + ", \"ServerNas\": \"127.0.0.1\", \"PortNas\": " + system.NasPort + ", \"UserNas\": \"nasuser\", \"PasswordNas\": \"NasPass123\", \"FolderNas\": \"NAS\" } }");
            var lines = new BlockingCollection<string>();
            // Redirecting standard output requires UseShellExecute to be false.
            var info = new ProcessStartInfo("mono", "FaceIDService.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process program = Process.Start(info))
            {
                // The handler is attached before BeginOutputReadLine so no line is missed; a null
                // Data marks the end of the stream.
                program.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
                program.BeginOutputReadLine();
                try
                {
                    var seen = new System.Collections.Generic.List<string>();
                    string line;
                    while (!seen.Any(l => l.Contains("Scheduler started")) && lines.TryTake(out line, TimeSpan.FromSeconds(60))) seen.Add(line);

                    // The lines seen are shown if the check fails.
                    Assert.True(seen.Any(l => l.Contains("Override SQL Server Port = " + system.Sql.Port)), string.Join("\n", seen));
                    Assert.Contains(seen, l => l.Contains("Database: Server=127.0.0.1," + system.Sql.Port));
                    Assert.Contains(seen, l => l.Contains("NAS: 127.0.0.1:" + system.NasPort));
                    Assert.Contains(seen, l => l.Contains("SignalR connected"));
                    Assert.Contains(seen, l => l.Contains("Scheduler started"));
                }
                finally
                {
                    // The program keeps running on its scheduler, so it is killed in finally and
                    // given 10 s to exit.
                    program.Kill();
                    program.WaitForExit(10000);
                }
            }
        }
    }
}
