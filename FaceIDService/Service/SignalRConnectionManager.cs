/*
 * Wraps one SignalR HubConnection and keeps it connected through three paths: automatic reconnect
 * with InfiniteRetryPolicy (which never returns null), a restart five seconds after Closed, and a
 * 30-second timer that restarts a Disconnected connection. Configure must run first, because every
 * start path returns at once while HubConnection is null. All three paths go through
 * SafeStartAsync, whose state check and _starting flag let only one start run at a time. StopAsync
 * and Dispose set _manualStop so that neither the Closed handler nor the timer reconnects.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;

namespace FaceIDService.Service
{
    /// <summary>
    /// Quản lý vòng đời HubConnection:
    /// - AutomaticReconnect cho transient error
    /// - Timer 30 giây kiểm tra State; nếu == Disconnected thì StartAsync lại
    /// - Closed event: Task.Delay(5000) + StartAsync (tránh busy-loop trong Closed)
    /// - Retry policy vô hạn có backoff
    /// 
    /// Dùng SafeStartAsync để tránh lỗi khi Start được gọi lại lúc đang connecting.
    /// </summary>
    public class SignalRConnectionManager : IDisposable
    {
        private readonly Action<string> _log;
        private readonly Action<HubConnection> _registerHandlers;

        private string _url;
        private Timer _heartbeatTimer;
        private volatile bool _manualStop;
        private volatile bool _starting;

        public HubConnection HubConnection { get; private set; }

        private readonly object _lock = new object();

        public SignalRConnectionManager(Action<string> log, Action<HubConnection> registerHandlers)
        {
            // Null callbacks become no-ops, so later calls need no null check.
            _log = log ?? (_ => { });
            _registerHandlers = registerHandlers ?? (_ => { });
        }

        /// <summary>Khởi tạo HubConnection với retry policy có backoff</summary>
        public void Configure(string url)
        {
            // Example: " base/ " becomes "base/notifyHub", since the trims keep a trailing slash
            // from doubling.
            _url = url.Trim().TrimEnd('/') + "/notifyHub";

            HubConnection = new HubConnectionBuilder()
                .WithUrl(_url)
                .WithAutomaticReconnect(new InfiniteRetryPolicy())
                .Build();

            // The client pings every 15 seconds and treats 60 seconds without any server message
            // as a lost connection, which starts automatic reconnect.
            HubConnection.ServerTimeout = TimeSpan.FromSeconds(60);
            HubConnection.KeepAliveInterval = TimeSpan.FromSeconds(15);

            HubConnection.Reconnecting += ex =>
            {
                _log("⚠ SignalR đang reconnect... " + (ex?.Message));
                return Task.CompletedTask;
            };

            HubConnection.Reconnected += connectionId =>
            {
                _log("✅ SignalR đã reconnect (ConnectionId=" + (connectionId ?? "null") + ")");
                return Task.CompletedTask;
            };

            HubConnection.Closed += async ex =>
            {
                _log("❌ SignalR Closed: " + (ex?.Message ?? "unknown"));
                if (_manualStop) return;
                await Task.Delay(5000);
                await SafeStartAsync();
            };

            // Runs after the events are wired and before any start, so handlers registered here
            // are in place for the first connection.
            _registerHandlers(HubConnection);
        }

        /// <summary>Start kết nối + khởi động heartbeat-timer</summary>
        public async Task StartAsync()
        {
            _manualStop = false;
            await SafeStartAsync();

            // The timer is created only once, so repeated StartAsync calls reuse it; its first
            // tick comes 30 seconds later.
            if (_heartbeatTimer == null)
            {
                _heartbeatTimer = new Timer(HeartbeatCallback, null, TimeSpan.FromSeconds(30), TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>Dừng hẳn (gốm khi dispose app)</summary>
        public async Task StopAsync()
        {
            _manualStop = true;
            _heartbeatTimer?.Dispose();
            _heartbeatTimer = null;

            try
            {
                if (HubConnection != null) await HubConnection.StopAsync();
            }
            catch
            { }
        }

        /// <summary>Start an toàn — bỏ qua nếu đang Connecting/Reconnecting</summary>
        private async Task SafeStartAsync()
        {
            if (HubConnection == null) return;

            if (HubConnection.State == HubConnectionState.Connecting ||
                HubConnection.State == HubConnectionState.Reconnecting ||
                HubConnection.State == HubConnectionState.Connected)
            {
                return;
            }

            // The lock makes the check-and-set of _starting atomic; without it the Closed handler
            // and the timer could both pass the state check and call StartAsync together.
            lock (_lock)
            {
                if (_starting) return;
                _starting = true;
            }

            try
            {
                _log("🔌 SignalR StartAsync → " + _url);
                await HubConnection.StartAsync();
                _log("✅ SignalR connected");
            }
            catch (Exception ex)
            {
                // A failed start is only logged, so StartAsync callers return normally while still
                // disconnected, and the timer retries later.
                _log("❌ SignalR StartAsync fail: " + ex.Message + " (sẽ thử lại sau)");
            }
            finally
            {
                lock (_lock) _starting = false;
            }
        }

        /// <summary>Mỗi 30 giây: nếu state == Disconnected ⇒ gọi lại StartAsync</summary>
        private async void HeartbeatCallback(object state)
        {
            // An exception leaving an async void method is rethrown on the thread pool and ends
            // the process, so everything is caught.
            try
            {
                if (_manualStop || HubConnection == null) return;
                if (HubConnection.State == HubConnectionState.Disconnected)
                {
                    _log("🫀 Heartbeat: phát hiện Disconnected → thử reconnect");
                    await SafeStartAsync();
                }
            }
            catch { }
        }

        public void Dispose()
        {
            _heartbeatTimer?.Dispose();
            _heartbeatTimer = null;
            try
            {
                if (HubConnection != null)
                {
                    _manualStop = true;
                    // Waits at most two seconds for the async dispose, so Dispose returns within
                    // about that time.
                    HubConnection.DisposeAsync().AsTask().Wait(TimeSpan.FromSeconds(2));
                }
            }
            catch { }
        }
    }
}
