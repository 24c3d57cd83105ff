/*
 * Quartz job that asks the main form, when one exists, to restart the application, swallowing any
 * exception and always reporting completion.
 */
using Quartz;
using log4net;
using System;
using System.Threading.Tasks;

namespace FaceIDService.Service
{
    [DisallowConcurrentExecution]
    public class RestartAppJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            try
            {
                if (frmMain.Instance != null)
                {
                    frmMain.Instance.RestartApplication();
                }
            }
            catch (Exception)
            {   
            }
            return Task.CompletedTask;
        }
    }
}
