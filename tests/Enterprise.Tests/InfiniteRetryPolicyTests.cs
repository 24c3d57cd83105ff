/*
 * Checks InfiniteRetryPolicy's reconnect delays for retry counts 0 through 8: 0, 2, 5, 10, 20 and
 * 30 seconds, then 60 seconds from count 6 on. None is null, and SignalR stops reconnecting only
 * when it gets null. No shared state is used, so this class needs no [Collection].
 */
using System;
using System.Linq;
using FaceIDService.Service;
using Microsoft.AspNetCore.SignalR.Client;
using Xunit;

namespace Enterprise.Tests
{
    public class InfiniteRetryPolicyTests
    {
        [Fact]
        public void NextRetryDelay_StepsUpThenStaysAtOneMinute()
        {
            var policy = new InfiniteRetryPolicy();

            var delays = Enumerable.Range(0, 9)
                .Select(i => policy.NextRetryDelay(new RetryContext { PreviousRetryCount = i }))
                .ToArray();

            Assert.Equal(new TimeSpan?[]
            {
                TimeSpan.Zero, TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(10),
                TimeSpan.FromSeconds(20), TimeSpan.FromSeconds(30), TimeSpan.FromSeconds(60),
                TimeSpan.FromSeconds(60), TimeSpan.FromSeconds(60),
            }, delays);
        }
    }
}
