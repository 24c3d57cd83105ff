using System;
using Microsoft.AspNetCore.SignalR.Client;

namespace FaceIDService.Service
{
    /// <summary>
    /// Retry vô hạn với backoff theo bậc thang:
    ///   attempt 0,2,5,10,20,30s và sau đó 60s mỗi lần
    /// </summary>
    public class InfiniteRetryPolicy : IRetryPolicy
    {
        private static readonly TimeSpan[] _schedule = new[]
        {
            TimeSpan.Zero,
            TimeSpan.FromSeconds(2),
            TimeSpan.FromSeconds(5),
            TimeSpan.FromSeconds(10),
            TimeSpan.FromSeconds(20),
            TimeSpan.FromSeconds(30),
        };

        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            // PreviousRetryCount starts at 0, so the delays run 0, 2, 5, 10, 20, 30s and then 60s
            // from the seventh retry onward.
            long attempt = retryContext.PreviousRetryCount;
            if (attempt < _schedule.Length) return _schedule[attempt];
            // Never returning null means automatic reconnect never gives up on its own.
            return TimeSpan.FromSeconds(60);
        }
    }
}
