/*
 * Checks how ServiceNodeConfig.Read loads its scope file in three cases. With no file it writes
 * one and handles every machine. With a valid file it normalises the machine and group lists and
 * filters by them. With unparseable text it handles everything and leaves the file as it was. The
 * constructor and Dispose delete the file, so each test, which xUnit runs on a fresh instance,
 * starts and ends without it.
 */
using System;
using System.IO;
using FaceIDService;
using Xunit;

namespace Enterprise.Tests
{
    // ServiceNodeConfig reads and writes its file beside the running assembly, like the program does.
    [Collection("Program")]
    public class ServiceNodeConfigTests : IDisposable
    {
        /// <summary>
        /// Read looks for the file beside the running assembly, and the Program collection stops
        /// tests that share it from running in parallel.
        /// </summary>
        private readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceNodeConfig.FILE_NAME);

        public ServiceNodeConfigTests() { File.Delete(path); }

        public void Dispose() { File.Delete(path); }

        [Fact]
        public void Read_WithoutFile_WritesSampleAndHandlesEverything()
        {
            ServiceNodeConfig node = ServiceNodeConfig.Read();

            Assert.True(File.Exists(path));
            // Read also publishes its result as Current.
            Assert.Same(node, ServiceNodeConfig.Current);
            Assert.True(node.ManagesEverything);
            Assert.True(node.ShouldHandle(Guid.Empty, null));
        }

        [Fact]
        public void Read_FileWithScope_IsNormalisedAndFiltersMachines()
        {
            Guid mine = Guid.NewGuid();
            // Read is expected to accept a comment, a trailing comma and a camel-case key, and to
            // keep only mine as the machine list. It should also trim the group names, merge
            // duplicates that differ only in case and drop blanks, which leaves just HCM.
            File.WriteAllText(path, @"{
  // node HCM
  ""ManagedMachineIds"": [""" + mine + @""", """ + mine + @""", """ + Guid.Empty + @"""],
  ""managedGroupMachines"": ["" HCM "", ""hcm"", """"],
  ""Override"": { ""PortServer"": 14330, ""ServerNas"": ""127.0.0.1"", ""PortNas"": 2222 },
  ""SignalRLink"": ""http://127.0.0.1:5000"",
}");

            ServiceNodeConfig node = ServiceNodeConfig.Read();

            Assert.Equal(new[] { mine }, node.ManagedMachineIds);
            Assert.Equal(new[] { "HCM" }, node.ManagedGroupMachines);
            Assert.Equal(14330, node.Override.PortServer);
            Assert.Equal(2222, node.Override.PortNas);
            Assert.Equal("127.0.0.1", node.Override.ServerNas);
            Assert.Contains("SqlPort=14330", node.Describe());
            Assert.True(node.ShouldHandle(mine, null));
            // Group matching ignores case and surrounding spaces, so " Hcm" matches HCM even for a
            // machine that is not listed.
            Assert.True(node.ShouldHandle(Guid.NewGuid(), " Hcm"));
            Assert.False(node.ShouldHandle(Guid.NewGuid(), "VT"));
            Assert.False(node.ShouldHandle(Guid.Empty, null));
        }

        [Fact]
        public void Read_BrokenFile_FallsBackToEverythingAndKeepsFile()
        {
            File.WriteAllText(path, "{ not json");

            ServiceNodeConfig node = ServiceNodeConfig.Read();

            Assert.True(node.ManagesEverything);
            Assert.Equal("{ not json", File.ReadAllText(path));
        }
    }
}
