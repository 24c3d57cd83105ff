/*
 * Starts the outside services the tests talk to and points the program's static settings at them.
 * The constructor makes a fresh temp work folder, starts the SQL and hub processes through
 * StandIn, and starts the NAS through a bash script on a free port. It then fills PBean with a
 * connection string and server options aimed at 127.0.0.1. ProgramCollection lets every test class
 * in the "Program" collection share one instance, so this setup runs once for all of them. Dispose
 * stops the NAS, disposes the hub and SQL processes and deletes the work folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Common;
using TalneTor;
using Xunit;

namespace Enterprise.Tests
{
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<SystemFixture> { }

    /// <summary>
    /// The program's surroundings on this machine: the SQL Server stand-in with the schema, the NAS (sshd) and the
    /// notify hub; PBean filled as Program.Main fills it, with the node overrides pointing at them.
    /// </summary>
    public sealed class SystemFixture : IDisposable
    {
        public const string NAS_USER = "nasuser";
        public const string NAS_PASSWORD = "NasPass123";
        public StandIn Sql { get; }
        public StandIn Hub { get; }
        public int NasPort { get; }
        public string Work { get; }
        private readonly string nasState;

        public SystemFixture()
        {
            // The Guid suffix gives each run its own folder, and both db.sqlite and the NAS state
            // live under it.
            Work = Path.Combine(Path.GetTempPath(), "enterprise-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            Sql = new StandIn("SqlServer", "--db " + Path.Combine(Work, "db.sqlite") + " --schema " + Path.Combine(StandIn.Root, "TalneTor", "Database", "schema.sql"));
            Hub = new StandIn("NotifyHub");
            nasState = Path.Combine(Work, "nas");
            NasPort = StandIn.FreePort();
            Nas("start " + nasState + " " + NasPort);

            // The port comes from Sql.Port, so this line needs the SQL process to be started
            // first.
            PBean.CONNECTION_STRING = $@"Server=127.0.0.1,{Sql.Port};User Id=sa;Password=x;Database=pmsat;";
            PBean.ConnectionBase = new BaseLogicConnectionData { ConnectionString = PBean.CONNECTION_STRING, Schema = "dbo" };
            // ReadServerOption reads from the connection string set just above, and the NAS and
            // hub fields are overwritten after it so they point at the local processes.
            PBean.SERVER_OPTION = ServerOption.ReadServerOption(PBean.CONNECTION_STRING);
            PBean.SERVER_OPTION.SERVER_NAS = "127.0.0.1";
            PBean.SERVER_OPTION.PORT_NAS = NasPort;
            PBean.SERVER_OPTION.USER_NAS = NAS_USER;
            PBean.SERVER_OPTION.PASS_NAS = NAS_PASSWORD;
            PBean.SERVER_OPTION.FOLDER_NAS = "NAS";
            PBean.SERVER_OPTION.SIGNALR_LINK = "http://127.0.0.1:" + Hub.Port;
        }

        /// <summary>Where a remote path under FOLDER_NAS lies on this machine's disk.</summary>
        public string NasPath(params string[] parts)
        {
            // For example, NasPath("a", "b.txt") gives Work/nas/data/NAS/a/b.txt, and with no
            // parts it gives the NAS root that GiveToNasUser passes to chown.
            string path = Path.Combine(nasState, "data", "NAS");
            foreach (string part in parts) path = Path.Combine(path, part);
            return path;
        }

        /// <summary>Files a test puts on the NAS's disk belong to the NAS user, as if uploaded.</summary>
        public void GiveToNasUser()
        {
            Run("chown", "-R " + NAS_USER + " " + NasPath());
        }

        private static void Nas(string arguments)
        {
            Run("bash", Path.Combine(StandIn.Root, "stubs", "Nas", "sftp-server.sh") + " " + arguments);
        }

        private static void Run(string file, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Standard output is read to the end before waiting, so the child can't block on a
            // full pipe.
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // A nonzero exit code becomes an exception, so a failed NAS start makes the fixture's
            // constructor fail.
            if (process.ExitCode != 0) throw new InvalidOperationException(file + " " + arguments + " failed");
        }

        public void Dispose()
        {
            Nas("stop " + nasState);
            Hub.Dispose();
            Sql.Dispose();
            // An IOException while deleting is ignored so teardown still finishes, but other
            // exceptions pass through.
            try { Directory.Delete(Work, true); } catch (IOException) { }
        }
    }
}
