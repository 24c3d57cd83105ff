/*
 * Starts a SignalR hub process through StandIn and connects SignalRConnectionManager to it. It
 * checks that a message sent by a second client reaches the manager's ReceiveMessage handler. It
 * also checks that the manager reconnects after the hub process is killed and started again on the
 * same port.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using FaceIDService.Service;
using Microsoft.AspNetCore.SignalR.Client;
using Xunit;

namespace Enterprise.Tests
{
    public class SignalRConnectionManagerTests
    {
        /// <summary>
        /// Polls the condition every 100 ms until it holds or the deadline passes. The condition is
        /// checked before the deadline, so a condition that becomes true just as time runs out
        /// still returns true.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int seconds)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > until) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        [Fact]
        public async Task Manager_ReceivesRelayedMessage_AndReconnectsAfterHubRestart()
        {
            using (var hub = new StandIn("NotifyHub"))
            {
                string url = "http://127.0.0.1:" + hub.Port;
                var received = new BlockingCollection<string>();
                var log = new ConcurrentQueue<string>();
                var manager = new SignalRConnectionManager(log.Enqueue,
                    connection => connection.On<JsonElement>("ReceiveMessage", m => received.Add(m.GetRawText())));
                manager.Configure(url + "/");
                await manager.StartAsync();
                Assert.Equal(HubConnectionState.Connected, manager.HubConnection.State);

                var erp = new HubConnectionBuilder().WithUrl(url + "/notifyHub").Build();
                await erp.StartAsync();
                await erp.InvokeAsync("SendMessage", "{\"title\":\"sync\"}");
                Assert.True(received.TryTake(out string message, TimeSpan.FromSeconds(10)));
                // The sent string arrives as a JSON string element, so its raw text is wrapped in
                // quotes with the inner quotes escaped.
                Assert.Equal("\"{\\\"title\\\":\\\"sync\\\"}\"", message);
                await erp.DisposeAsync();

                hub.Stop();
                Assert.True(WaitFor(() => manager.HubConnection.State != HubConnectionState.Connected, 30));
                hub.Start();
                // If the reconnect does not happen in time, the lines the manager logged become
                // the assertion message.
                Assert.True(WaitFor(() => manager.HubConnection.State == HubConnectionState.Connected, 45), string.Join("\n", log));

                await manager.StopAsync();
                manager.Dispose();
            }
        }
    }
}
