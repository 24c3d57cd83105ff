using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using ElleDor;
using FaceIDService;
using Microsoft.AspNetCore.SignalR.Client;
using TalneTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The program's jobs driven through frmMain as Program.Main runs it (on a Windows Forms thread with its message loop), with the SQL Server stand-in, the NAS,
    /// the notify hub and face machine stand-ins running.
    /// </summary>
    [Collection("Program")]
    public class FrmMainTests : IDisposable
    {
        private readonly SystemFixture system;
        private readonly List<IDisposable> owned = new List<IDisposable>();
        /// <summary>
        /// Filled from the hub callback on a SignalR thread and drained on the test thread by
        /// WaitReply, which is why a thread-safe collection is used.
        /// </summary>
        private readonly BlockingCollection<NotifySignalRObject> replies = new BlockingCollection<NotifySignalRObject>();
        private readonly string nodeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceNodeConfig.FILE_NAME);
        private frmMain form;
        private HubConnection erp;

        public FrmMainTests(SystemFixture system) { this.system = system; }

        public void Dispose()
        {
            // The form is closed and disposed on the UI thread that owns it.
            if (form != null) UiThread.Invoke(() => { form.Close(); form.Dispose(); });
            // The wait is capped at 5 s so a stuck hub connection cannot hang teardown.
            erp?.DisposeAsync().AsTask().Wait(5000);
            foreach (IDisposable item in owned) item.Dispose();
            File.Delete(nodeFile);
        }

        /// <summary>
        /// Checks the condition every 50 ms on the calling thread and returns false once the
        /// deadline passes; callers wrap it in Assert.True with the log as the message. The UI
        /// thread keeps running its own message loop meanwhile.
        /// </summary>
        private static bool Pump(Func<bool> condition, int seconds)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > until) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        private List<string> Log
        {
            // lstLog is read on the UI thread and its items are copied to a list, so the test
            // thread never touches the control.
            get { return UiThread.Invoke(() => ((ListBox)form.Controls.Find("lstLog", true).Single()).Items.Cast<string>().ToList()); }
        }

        /// <summary>Runs a frmMain method on its UI thread, as the Quartz job does, and waits for it.</summary>
        private void OnUiThread(Func<Task> action)
        {
            // The task is started on the UI thread but waited on here, off that thread, which
            // leaves the message loop free to run the method's continuations.
            Task task = UiThread.Invoke(action);
            Assert.True(task.Wait(60000));
        }

        private void OpenMain(params Guid[] managedMachines)
        {
            // With no ids the list is empty. The first test passes none and still expects its
            // machine to be synced, while the last passes an unrelated id and expects its machine
            // to be skipped.
            File.WriteAllText(nodeFile, JsonSerializer.Serialize(new ServiceNodeConfig { ManagedMachineIds = managedMachines.ToList() }));
            // Read is called after writing, so the new file is loaded before frmMain is created.
            ServiceNodeConfig.Read();
            form = UiThread.Invoke(() =>
            {
                var main = new frmMain();
                main.Show();
                return main;
            });
            Assert.True(Pump(() => Log.Any(l => l.Contains("Scheduler started")), 60), string.Join("\n", Log));
            // The scheduled jobs reach the form through frmMain.Instance, so it must be this form.
            Assert.Same(form, frmMain.Instance);

            // The handler is registered and StartAsync awaited before any request is sent, so no
            // reply can arrive unheard.
            erp = new HubConnectionBuilder().WithUrl(PBean.SERVER_OPTION.SIGNALR_LINK + "/notifyHub").Build();
            erp.On<string>(frmMain.HUB_RECEIVE_METHOD, json => replies.Add(JsonSerializer.Deserialize<NotifySignalRObject>(json)));
            erp.StartAsync().Wait();
        }

        private StandIn Device(string data, int port = 0)
        {
            // Password 123 matches PasswordMachine in AddMachine. With port 0 the test reads the
            // actual port back from device.Port.
            var device = new StandIn("FaceDevice", "--password 123 --data " + data, port);
            owned.Add(device);
            return device;
        }

        private static HRTimekeepingMachine AddMachine(int port)
        {
            var machine = new HRTimekeepingMachine { MachineID = Guid.NewGuid(), MachineCode = "M" + port, MachineName = "Máy " + port, IPAddress = "127.0.0.1", Port = port, PasswordMachine = "123", MachineNumber = 1, CreatedDate = DateTime.Now };
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            dc.HRtimekeepingmachine.InsertOnSubmit(PBean.SCHEMA, machine);
            dc.SubmitChanges();
            dc.Close();
            return machine;
        }

        private byte[] AddFace(int maCC)
        {
            // A face is stored on the NAS as <MaCC><FACE_FILE_EXT> in FACE_FOLDER; this is where
            // frmMain reads it.
            string path = system.NasPath(PBean.SERVER_OPTION.FACE_FOLDER, maCC + frmMain.FACE_FILE_EXT);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Random bytes make each photo unique, so the device files can be matched byte for
            // byte to the employee.
            byte[] photo = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(path, photo);
            system.GiveToNasUser();
            return photo;
        }

        private void SendSyncRequest(Guid machineId, params int[] maCCs)
        {
            // ReplyToUser is where the result goes: replies must come back with ToUserId
            // "erp-user".
            var request = new FaceMachineObject { MachineId = machineId, GroupMachine = "HCM", ReplyToUser = "erp-user" };
            foreach (int maCC in maCCs) request.ListItem.Add(new FaceMachineObjectItem { MaCC = maCC, ShortName = "NV " + maCC, EmployeeId = Guid.NewGuid() });
            // The request is wrapped twice: serialized into the message of a NotifySignalRObject
            // tagged SUBCODE_FACE_SYNC, which is then serialized and sent through the hub's
            // SendMessage.
            var notify = new NotifySignalRObject { subCode = frmMain.SUBCODE_FACE_SYNC, message = JsonSerializer.Serialize(request) };
            erp.InvokeAsync("SendMessage", JsonSerializer.Serialize(notify)).Wait();
        }

        private NotifySignalRObject WaitReply()
        {
            NotifySignalRObject reply = null;
            Assert.True(Pump(() => replies.TryTake(out reply), 60), string.Join("\n", Log));
            return reply;
        }

        private static List<T> Rows<T>(Func<dcDataContextM, List<T>> read)
        {
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            // The context is closed in finally, even when the read throws.
            try { return read(dc); } finally { dc.Close(); }
        }

        [Fact]
        public void SyncRequest_PushesFacesToTheMachine_WritesHistory_AndReplies()
        {
            string data = Path.Combine(system.Work, "device-sync");
            StandIn device = Device(data);
            HRTimekeepingMachine machine = AddMachine(device.Port);
            byte[] first = AddFace(1001), second = AddFace(1002);
            OpenMain();

            SendSyncRequest(machine.MachineID, 1001, 1002);

            NotifySignalRObject reply = WaitReply();
            Assert.Equal("erp-user", reply.ToUserId);
            Assert.Equal(frmMain.SUBCODE_FACE_SYNC_RESULT, reply.subCode);
            // "2/2" is the reply's count of faces pushed out of faces asked for.
            Assert.Contains("2/2", reply.message);
            Assert.Equal(first, File.ReadAllBytes(Path.Combine(data, "users", "1001.jpg")));
            Assert.Equal(second, File.ReadAllBytes(Path.Combine(data, "users", "1002.jpg")));
            // The device keeps each user as users/<MaCC>.jpg plus a .name file holding the
            // ShortName sent.
            Assert.Equal("NV 1002", File.ReadAllText(Path.Combine(data, "users", "1002.name")));
            var history = Rows(dc => dc.HRsynfacehistory.GetListObject(PBean.SCHEMA, "WHERE FK_Machine=@m", "@m", machine.MachineID));
            // One history row per employee, each with the result "OK".
            Assert.Equal(new[] { "OK", "OK" }, history.Select(h => h.SyncResult));
        }

        [Fact]
        public void OfflineMachine_IsQueued_ThenRetriedOnceItAnswers()
        {
            // Nothing listens on this free port, so the machine is offline when the request
            // arrives.
            int port = StandIn.FreePort();
            HRTimekeepingMachine machine = AddMachine(port);
            AddFace(2001);
            OpenMain(machine.MachineID);

            SendSyncRequest(machine.MachineID, 2001);
            // The failed push still replies, with "0/1", and leaves one pending row carrying MaCC,
            // ReplyToUser and the error.
            Assert.Contains("0/1", WaitReply().message);
            HRTimekeepingMachinePending queued = Assert.Single(Rows(dc => dc.HRtimekeepingmachinepending.GetListObject(PBean.SCHEMA, "WHERE MachineID=@m", "@m", machine.MachineID)));
            Assert.Equal(2001, queued.MaCC);
            Assert.Equal("erp-user", queued.ReplyToUser);
            Assert.NotNull(queued.LastError);

            // A retry while the machine is still offline keeps the row, raising RetryCount to 1
            // and stamping LastTryTime.
            OnUiThread(form.RetryPendingSyncAsync);
            queued = Assert.Single(Rows(dc => dc.HRtimekeepingmachinepending.GetListObject(PBean.SCHEMA, "WHERE MachineID=@m", "@m", machine.MachineID)));
            Assert.Equal(1, queued.RetryCount);
            Assert.NotNull(queued.LastTryTime);

            string data = Path.Combine(system.Work, "device-retry");
            // A device now answers on the same port, so the next retry pushes the photo, deletes
            // the pending row and replies to the original user.
            Device(data, port);
            OnUiThread(form.RetryPendingSyncAsync);

            Assert.Empty(Rows(dc => dc.HRtimekeepingmachinepending.GetListObject(PBean.SCHEMA, "WHERE MachineID=@m", "@m", machine.MachineID)));
            Assert.True(File.Exists(Path.Combine(data, "users", "2001.jpg")));
            Assert.Equal("erp-user", WaitReply().ToUserId);
        }

        [Fact]
        public void RunGetDataMachine_StoresThePunchesOfEachMachineOnce()
        {
            string dataA = Path.Combine(system.Work, "device-a"), dataB = Path.Combine(system.Work, "device-b");
            StandIn a = Device(dataA), b = Device(dataB);
            // Each punch line is "<user code>,<yyyy-MM-dd HH:mm:ss>"; device A has two punches and
            // device B one.
            File.WriteAllLines(Path.Combine(dataA, "punches.txt"), new[] { "3001,2026-12-14 07:55:00", "3001,2026-12-14 17:05:00" });
            File.WriteAllLines(Path.Combine(dataB, "punches.txt"), new[] { "3002,2026-12-14 08:01:30" });
            HRTimekeepingMachine machineA = AddMachine(a.Port), machineB = AddMachine(b.Port);
            OpenMain(machineA.MachineID, machineB.MachineID);

            form.RunGetDataMachine();
            // Running the job twice must still store 3 rows, so punches already stored are not
            // added again.
            form.RunGetDataMachine();

            var logs = Rows(dc => dc.ATtlog.GetListObject(PBean.SCHEMA, "WHERE userID IN ('3001','3002')"));
            Assert.Equal(3, logs.Count);
            // The time is stored as the device gave it, seconds included.
            Assert.Equal(new DateTime(2026, 12, 14, 8, 1, 30), logs.Single(l => l.userID == "3002").dateTimeRecord);
        }

        [Fact]
        public void RequestForAnotherNodesMachine_IsLeftAlone()
        {
            string data = Path.Combine(system.Work, "device-other");
            StandIn device = Device(data);
            HRTimekeepingMachine machine = AddMachine(device.Port);
            AddFace(4001);
            OpenMain(Guid.NewGuid());

            SendSyncRequest(machine.MachineID, 4001);

            // frmMain logs that it skips the machine, naming its id, because the node config lists
            // only another machine.
            Assert.True(Pump(() => Log.Any(l => l.Contains("Bỏ qua máy " + machine.MachineID)), 30));
            // The device received no user files, and no history rows were written.
            Assert.False(Directory.Exists(Path.Combine(data, "users")) && Directory.GetFiles(Path.Combine(data, "users")).Any());
            Assert.Empty(Rows(dc => dc.HRsynfacehistory.GetListObject(PBean.SCHEMA, "WHERE FK_Machine=@m", "@m", machine.MachineID)));
        }
    }
}
