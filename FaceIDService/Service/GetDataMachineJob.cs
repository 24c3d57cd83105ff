using Quartz;
using log4net;
using System.Threading.Tasks;

namespace FaceIDService.Service
{
    public class GetDataMachineJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            try
            {
                // Does nothing when no main form instance exists.
                frmMain.Instance?.RunGetDataMachine();
            }
            catch
            {
                // Quartz/log4net có thể đã dispose khi shutdown – tuyệt đối không được throw,
                // nếu không Quartz sẽ log “Unhandled exception in job execution”
            }

            return Task.CompletedTask;
        }
    }
}
