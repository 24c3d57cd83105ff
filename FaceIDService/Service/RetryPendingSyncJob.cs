/*
 * Quartz job that starts the main form's pending-sync retry on the UI thread without awaiting it,
 * so the job itself finishes at once.
 */
using System;
using System.Threading.Tasks;
using Quartz;

namespace FaceIDService.Service
{
    /// <summary>
    /// Quartz job: triggers frmMain.RetryPendingSyncAsync on the UI thread.
    /// </summary>
    [DisallowConcurrentExecution]
    public class RetryPendingSyncJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            try
            {
                var form = frmMain.Instance;
                if (form == null || form.IsDisposed) return Task.CompletedTask;

                if (form.InvokeRequired)
                {
                    // The async delegate runs as async void on the UI thread, so its own try/catch
                    // keeps a failed retry from reaching the message loop.
                    form.BeginInvoke(new System.Windows.Forms.MethodInvoker(async () =>
                    {
                        try { await form.RetryPendingSyncAsync(); } catch { }
                    }));
                }
                else
                {
                    _ = form.RetryPendingSyncAsync();
                }
            }
            catch { /* Quartz must not see unhandled exceptions */ }

            return Task.CompletedTask;
        }
    }
}
