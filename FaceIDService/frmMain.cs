/*
 * Runs the service window, which logs to a list box and log4net. On load it starts the SignalR
 * connection and then schedules three repeating Quartz jobs. A FACE_SYNC hub message goes through
 * RegisterHandlers to SyncFaceAsync. That method pushes each employee's NAS photo to one machine
 * through PushFaceAsync, writes a history row per attempt, queues failures in the pending table
 * and replies with SUBCODE_FACE_SYNC_RESULT. RetryPendingSyncAsync replays that queue, and
 * RunGetDataMachine copies new punches from active machines into AttLog. Each of these three paths
 * asks ServiceNodeConfig.Current.ShouldHandle before touching a machine, and each opens its own
 * data context and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using ElleDor;
using FaceDevice;
using FaceIDService.Service;
using Microsoft.AspNetCore.SignalR.Client;
using Quartz;
using Quartz.Impl;
using TalneTor;

namespace FaceIDService
{
    /// <summary>
    /// Cửa sổ chính: hiện log, giữ kết nối SignalR tới notifyHub, chạy 3 job Quartz
    /// (lấy dữ liệu chấm công, đồng bộ lại hàng chờ, khởi động lại) và đồng bộ khuôn mặt xuống máy chấm công.
    /// </summary>
    public partial class frmMain : Form
    {
        #region Hằng số
        /// <summary>Tên hàm hub gọi xuống client khi có thông báo</summary>
        public const string HUB_RECEIVE_METHOD = "ReceiveMessage";
        /// <summary>Tên hàm trên hub để gửi thông báo (trả kết quả cho người yêu cầu)</summary>
        public const string HUB_SEND_METHOD = "SendMessage";
        /// <summary>subCode của thông báo yêu cầu đồng bộ khuôn mặt (message = FaceMachineObject)</summary>
        public const string SUBCODE_FACE_SYNC = "FACE_SYNC";
        /// <summary>subCode của thông báo trả kết quả đồng bộ</summary>
        public const string SUBCODE_FACE_SYNC_RESULT = "FACE_SYNC_RESULT";
        /// <summary>Ảnh khuôn mặt trên NAS: FOLDER_NAS/FACE_FOLDER/{MaCC}.jpg</summary>
        public const string FACE_FILE_EXT = ".jpg";
        /// <summary>Cổng mặc định của máy chấm công khi Port trống</summary>
        public const int DEFAULT_MACHINE_PORT = 4370;
        /// <summary>
        /// Punches are read every 5 minutes, the pending queue is retried every minute and the app
        /// restarts every 24 hours. Schedule places each first run one full interval after load.
        /// </summary>
        public const int GET_DATA_MACHINE_MINUTES = 5;
        public const int RETRY_PENDING_MINUTES = 1;
        public const int RESTART_APP_HOURS = 24;
        #endregion

        /// <summary>
        /// Set at the start of frmMain_Load and cleared on close only while it still refers to this
        /// form.
        /// </summary>
        public static frmMain Instance { get; private set; }

        /// <summary>
        /// Built in Load and handed WriteLog and RegisterHandlers as callbacks, the latter
        /// receiving the HubConnection so the ReceiveMessage handler can be attached to it.
        /// </summary>
        private SignalRConnectionManager _signalR;
        /// <summary>
        /// Null until Load reaches it, which is why FormClosing checks it. The form can close while
        /// Load is still awaiting.
        /// </summary>
        private IScheduler _scheduler;

        public frmMain()
        {
            InitializeComponent();
        }

        private async void frmMain_Load(object sender, EventArgs e)
        {
            // Instance is assigned before the first await.
            Instance = this;
            // Split(';').FirstOrDefault() logs only the first segment of the connection string.
            // For example, "Server=db1;User Id=u;Password=p" logs as "Server=db1", and the later
            // segments never reach the log.
            WriteLog("Database: " + PBean.CONNECTION_STRING.Split(';').FirstOrDefault() + " | SignalR: " + PBean.SERVER_OPTION.SIGNALR_LINK
                + " | NAS: " + PBean.SERVER_OPTION.SERVER_NAS + ":" + PBean.SERVER_OPTION.PORT_NAS);
            // When Current is null, ?.Describe() yields null, and the concatenation prints nothing
            // after the arrow.
            WriteLog("ServiceNode => " + ServiceNodeConfig.Current?.Describe());

            _signalR = new SignalRConnectionManager(WriteLog, RegisterHandlers);
            _signalR.Configure(PBean.SERVER_OPTION.SIGNALR_LINK);
            // The connection start is awaited before any job is scheduled.
            await _signalR.StartAsync();

            // A scheduled job does not fire until _scheduler.Start is called below, even though
            // its trigger is already registered.
            _scheduler = await new StdSchedulerFactory().GetScheduler();
            await Schedule<GetDataMachineJob>(TimeSpan.FromMinutes(GET_DATA_MACHINE_MINUTES));
            await Schedule<RetryPendingSyncJob>(TimeSpan.FromMinutes(RETRY_PENDING_MINUTES));
            await Schedule<RestartAppJob>(TimeSpan.FromHours(RESTART_APP_HOURS));
            await _scheduler.Start();
            // The apostrophe marks minutes in this line, giving "GetDataMachine 5', RetryPending
            // 1', Restart 24h".
            WriteLog("Scheduler started: GetDataMachine " + GET_DATA_MACHINE_MINUTES + "', RetryPending " + RETRY_PENDING_MINUTES + "', Restart " + RESTART_APP_HOURS + "h");
        }

        /// <summary>Job chạy lặp mỗi interval, lần đầu sau interval kể từ lúc mở chương trình</summary>
        private Task Schedule<T>(TimeSpan interval) where T : IJob
        {
            // StartAt(now + interval) delays the first firing by one full interval. For example,
            // RetryPendingSyncJob first fires one minute after load and then every minute until
            // the scheduler shuts down.
            ITrigger trigger = TriggerBuilder.Create().WithSimpleSchedule(x => x.WithInterval(interval).RepeatForever()).StartAt(DateTimeOffset.Now.Add(interval)).Build();
            // Each call creates a separate job with a generated key, and Quartz builds a new T for
            // every firing.
            return _scheduler.ScheduleJob(JobBuilder.Create<T>().Build(), trigger);
        }

        private async void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown(false) does not wait for running jobs, so a job may still be working when
            // the hub connection is stopped below.
            if (_scheduler != null) await _scheduler.Shutdown(false);
            if (_signalR != null)
            {
                await _signalR.StopAsync();
                _signalR.Dispose();
            }
            // This runs only while Instance still points at this form.
            if (Instance == this) Instance = null;
        }

        /// <summary>Ghi log4net và hiện lên cửa sổ</summary>
        public void WriteLog(string message)
        {
            // log4net receives every message, even after the window is disposed. Only the
            // on-screen line is skipped then.
            log.Info(message);
            if (IsDisposed) return;
            string line = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "  " + message;
            // Calls from non-UI threads, such as hub handlers and jobs, are posted with
            // BeginInvoke, which does not wait. WriteLog can therefore return before the line
            // appears.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(() => lstLog.Items.Add(line)));
            else
                lstLog.Items.Add(line);
        }

        #region SignalR
        private void RegisterHandlers(HubConnection connection)
        {
            // The payload is JSON whose message field is itself a JSON FaceMachineObject, so it is
            // deserialized twice. Notifications with any other subCode return without action.
            connection.On<string>(HUB_RECEIVE_METHOD, async json =>
            {
                try
                {
                    NotifySignalRObject notify = JsonSerializer.Deserialize<NotifySignalRObject>(json);
                    if (notify == null || notify.subCode != SUBCODE_FACE_SYNC) return;
                    await SyncFaceAsync(JsonSerializer.Deserialize<FaceMachineObject>(notify.message));
                }
                catch (Exception ex)
                {
                    // Any failure here, including bad JSON or a database error inside
                    // SyncFaceAsync, is only logged, and the requester gets no reply.
                    WriteLog("Lỗi xử lý thông báo: " + ex.Message);
                }
            });
        }

        private async Task ReplyAsync(string toUserId, Guid machineId, string message)
        {
            // refId carries the machine id as text, and ToUserId addresses the requester.
            NotifySignalRObject reply = new NotifySignalRObject
            {
                title = "Đồng bộ khuôn mặt",
                message = message,
                subCode = SUBCODE_FACE_SYNC_RESULT,
                ToUserId = toUserId,
                refId = machineId.ToString(),
            };
            // The call uses whatever HubConnection the manager holds at this moment. If it is not
            // connected, InvokeAsync throws to the caller.
            await _signalR.HubConnection.InvokeAsync(HUB_SEND_METHOD, JsonSerializer.Serialize(reply));
        }
        #endregion

        #region Đồng bộ khuôn mặt
        /// <summary>
        /// Đẩy ảnh khuôn mặt của từng nhân viên xuống máy; mỗi lần đẩy ghi HRSynFaceHistory,
        /// lần lỗi đưa vào hàng chờ HRTimekeepingMachinePending, rồi trả kết quả cho người yêu cầu.
        /// </summary>
        public async Task SyncFaceAsync(FaceMachineObject request)
        {
            // The node check comes before the database is opened, so a request for another node's
            // machine gets neither a database write nor a reply.
            if (!ServiceNodeConfig.Current.ShouldHandle(request.MachineId, request.GroupMachine))
            {
                WriteLog("Bỏ qua máy " + request.MachineId + " (" + request.GroupMachine + "): node khác phụ trách");
                return;
            }

            // Only successes are counted. Failures show up in the result text as ListItem.Count
            // minus success.
            int success = 0;
            dcDataContextM dc = new dcDataContextM(PBean.CONNECTION_STRING);
            try
            {
                dc.Open();
                // The machine is looked up once per request. If it is null, PushFaceAsync fails
                // every item, so each item still gets a history row and a pending row.
                HRTimekeepingMachine machine = dc.HRtimekeepingmachine.GetObject(PBean.SCHEMA, request.MachineId);
                FileHelper fileHelper = new FileHelper();
                foreach (FaceMachineObjectItem item in request.ListItem)
                {
                    // Items are pushed one at a time and each push is awaited before the next.
                    string error = await PushFaceAsync(fileHelper, machine, item.MaCC, item.ShortName);
                    // History is queued for every attempt, with SyncResult set to "OK" or to the
                    // error text.
                    WriteHistory(dc, request.MachineId, request.GroupMachine, item.MaCC, error);
                    if (error == null)
                    {
                        success++;
                        continue;
                    }
                    // The failed item enters the queue with RetryCount 0, and the requester is
                    // kept in ReplyToUser so RetryPendingSyncAsync can reply later.
                    dc.HRtimekeepingmachinepending.InsertOnSubmit(PBean.SCHEMA, new HRTimekeepingMachinePending
                    {
                        PendingID = Guid.NewGuid(),
                        MaCC = item.MaCC,
                        EmployeeID = item.EmployeeId,
                        ShortName = item.ShortName,
                        MachineID = request.MachineId,
                        GroupMachine = request.GroupMachine,
                        SyncFace = true,
                        RetryCount = 0,
                        LastError = error,
                        LastTryTime = dc.CurrentTime(),
                        CreatedDate = dc.CurrentTime(),
                        ReplyToUser = request.ReplyToUser,
                    });
                }
                // All queued history and pending rows are written here in one call after the loop.
                // If the loop throws, this line is not reached and none of them is stored.
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }

            // For example, 3 successes out of 5 gives "3/5 nhân viên thành công" plus the queue
            // note. The note is added only when success < Count, so an empty ListItem gives "0/0"
            // with no note.
            string result = "Máy " + request.MachineId + ": " + success + "/" + request.ListItem.Count + " nhân viên thành công"
                + (success < request.ListItem.Count ? ", phần lỗi đã vào hàng chờ" : string.Empty);
            WriteLog(result);
            // The reply is sent after the context is closed.
            await ReplyAsync(request.ReplyToUser, request.MachineId, result);
        }

        /// <summary>Trả về null khi thành công, ngược lại là nội dung lỗi</summary>
        private async Task<string> PushFaceAsync(FileHelper fileHelper, HRTimekeepingMachine machine, int maCC, string shortName)
        {
            // The method returns an error string instead of throwing, so callers can record the
            // attempt and move on to the next item.
            if (machine == null) return "Không tìm thấy máy chấm công";
            // For example, MaCC 1025 reads FOLDER_NAS/FACE_FOLDER/1025.jpg.
            SftpDownloadOutput photo = await fileHelper.DownloadByteArray(PBean.SERVER_OPTION.FOLDER_NAS + "/" + PBean.SERVER_OPTION.FACE_FOLDER + "/" + maCC + FACE_FILE_EXT);
            if (!photo.IsSuccess) return "Không đọc được ảnh khuôn mặt " + maCC + " trên NAS";
            try
            {
                using (FaceDeviceClient client = new FaceDeviceClient())
                {
                    // A null Port falls back to 4370 and a null MachineNumber to 1.
                    client.Connect(machine.IPAddress, machine.Port ?? DEFAULT_MACHINE_PORT, machine.PasswordMachine, machine.MachineNumber ?? 1);
                    // The using block closes the connection after this single face, so each item
                    // opens its own connection.
                    client.SetUserFace(maCC, shortName, photo.fileBytes);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any connection or device exception becomes the error text, prefixed with the
                // machine address.
                return "Máy " + machine.IPAddress + ":" + machine.Port + " - " + ex.Message;
            }
        }

        /// <summary>
        /// This only queues the insert. The caller's SubmitChanges stores it.
        /// </summary>
        private static void WriteHistory(dcDataContextM dc, Guid machineId, string groupMachine, int maCC, string error)
        {
            dc.HRsynfacehistory.InsertOnSubmit(PBean.SCHEMA, new HRSynFaceHistory
            {
                Id = Guid.NewGuid(),
                CCCode = maCC,
                FK_Machine = machineId,
                MachineGroup = groupMachine,
                SyncDate = dc.CurrentTime(),
                SyncResult = error ?? "OK",
            });
        }

        /// <summary>Đồng bộ lại các dòng trong hàng chờ của node này; thành công thì xóa dòng, lỗi thì tăng RetryCount</summary>
        public async Task RetryPendingSyncAsync()
        {
            // Successful rows are collected so their replies can go out after the changes are
            // saved and the context is closed.
            List<HRTimekeepingMachinePending> done = new List<HRTimekeepingMachinePending>();
            dcDataContextM dc = new dcDataContextM(PBean.CONNECTION_STRING);
            try
            {
                dc.Open();
                FileHelper fileHelper = new FileHelper();
                // The whole pending table is read and filtered by node in memory. Rows owned by
                // other nodes are left unchanged.
                foreach (HRTimekeepingMachinePending pending in dc.HRtimekeepingmachinepending.GetListObject(PBean.SCHEMA))
                {
                    if (!ServiceNodeConfig.Current.ShouldHandle(pending.MachineID, pending.GroupMachine)) continue;
                    // The machine is looked up per row because rows can belong to different
                    // machines.
                    HRTimekeepingMachine machine = dc.HRtimekeepingmachine.GetObject(PBean.SCHEMA, pending.MachineID);
                    string error = await PushFaceAsync(fileHelper, machine, pending.MaCC, pending.ShortName);
                    WriteHistory(dc, pending.MachineID, pending.GroupMachine, pending.MaCC, error);
                    if (error == null)
                    {
                        // The delete is only queued here and is saved by SubmitChanges below.
                        dc.HRtimekeepingmachinepending.DeleteOnSubmit(PBean.SCHEMA, pending);
                        done.Add(pending);
                        continue;
                    }
                    // Each failed call adds one to RetryCount, so a row that fails on five runs
                    // reaches 5. The row stays in the queue.
                    pending.RetryCount++;
                    pending.LastError = error;
                    pending.LastTryTime = dc.CurrentTime();
                    dc.HRtimekeepingmachinepending.Update(PBean.SCHEMA, pending);
                }
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }

            // Only successful retries get a reply. Failures are recorded just in the row and in
            // history.
            foreach (HRTimekeepingMachinePending pending in done)
            {
                string result = "Máy " + pending.MachineID + ": đồng bộ lại " + pending.MaCC + " thành công";
                WriteLog(result);
                await ReplyAsync(pending.ReplyToUser, pending.MachineID, result);
            }
        }
        #endregion

        #region Lấy dữ liệu chấm công
        /// <summary>Đọc dữ liệu chấm công của từng máy node này phụ trách và lưu các lượt mới vào AttLog</summary>
        public void RunGetDataMachine()
        {
            dcDataContextM dc = new dcDataContextM(PBean.CONNECTION_STRING);
            try
            {
                dc.Open();
                // Groups are read once for all machines.
                List<HRTimekeepingMachineGroup> groups = dc.HRtimekeepingmachinegroup.GetListObject(PBean.SCHEMA);
                // Only rows matching Inactive = 0 are polled.
                foreach (HRTimekeepingMachine machine in dc.HRtimekeepingmachine.GetListObject(PBean.SCHEMA, "WHERE Inactive = 0"))
                {
                    // A machine's group is the Id of the first group whose MachineList text
                    // contains the machine id, ignoring case, as a substring match. A machine
                    // found in no group gets null.
                    string group = groups.FirstOrDefault(g => (g.MachineList ?? string.Empty).IndexOf(machine.MachineID.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)?.Id;
                    if (!ServiceNodeConfig.Current.ShouldHandle(machine.MachineID, group)) continue;
                    // The try is per machine, so an unreachable machine is logged and the
                    // remaining machines are still read.
                    try
                    {
                        List<FacePunch> punches;
                        using (FaceDeviceClient client = new FaceDeviceClient())
                        {
                            client.Connect(machine.IPAddress, machine.Port ?? DEFAULT_MACHINE_PORT, machine.PasswordMachine, machine.MachineNumber ?? 1);
                            // The device's full punch list is read on every run, with no time
                            // filter.
                            punches = client.GetPunches();
                        }
                        // Stored rows are loaded by IP address, so duplicates are checked against
                        // this address rather than the machine id.
                        List<AttLog> stored = dc.ATtlog.GetListObject(PBean.SCHEMA, "WHERE ipAddress=@ipAddress", "@ipAddress", machine.IPAddress);
                        int added = 0;
                        foreach (FacePunch punch in punches)
                        {
                            // A punch is skipped when a stored row has the same userID text and
                            // the same dateTimeRecord. For example, MaCC 15 at 08:01:00 already
                            // stored is skipped. Rows added in this run are not in stored.
                            if (stored.Any(s => s.userID == punch.MaCC.ToString() && s.dateTimeRecord == punch.Time)) continue;
                            dc.ATtlog.InsertOnSubmit(PBean.SCHEMA, new AttLog
                            {
                                id = Guid.NewGuid(),
                                ipAddress = machine.IPAddress,
                                userID = punch.MaCC.ToString(),
                                dateTimeRecord = punch.Time,
                                machineID = machine.MachineNumber,
                                InActive = false,
                            });
                            added++;
                        }
                        WriteLog("Máy " + machine.MachineName + " (" + machine.IPAddress + "): " + punches.Count + " lượt chấm, " + added + " lượt mới");
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Máy " + machine.MachineName + " (" + machine.IPAddress + ") không lấy được dữ liệu: " + ex.Message);
                    }
                }
                // One save covers every machine. Inserts queued for earlier machines are kept even
                // when a later machine failed, because those failures were caught.
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }
        }
        #endregion

        /// <summary>Khởi động lại chương trình (job RestartAppJob)</summary>
        public void RestartApplication()
        {
            // A call from another thread, such as RestartAppJob, is posted to the UI thread and
            // returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RestartApplication));
                return;
            }
            WriteLog("Khởi động lại chương trình");
            // Application.Restart closes the forms, which raises FormClosing to stop the scheduler
            // and the hub, and then starts a new instance.
            Application.Restart();
        }

        /// <summary>
        /// The logger is named after frmMain and written by WriteLog.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
