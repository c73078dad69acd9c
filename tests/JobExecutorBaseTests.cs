/*
 * Checks JobExecutorBase.Process through a small executor whose job is set per test and which
 * records whether ProcessAsyncInternal was called. The tests cover three cases: the job's result
 * comes back to the caller, a token cancelled before the call stops the job from running, and an
 * exception from the job reaches the caller unchanged in type and message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.Queue;
using Brimerel.Xcalibur.Service.Contracts.Queue;
using Xunit;

namespace Brimerel.Xcalibur.Service.Contracts.Tests
{
    /// <summary>
    /// Tests of JobExecutorBase.Process.
    /// </summary>
    public class JobExecutorBaseTests
    {
        private class Executor : JobExecutorBase
        {
            public Func<JobItem, string> Job { get; set; }
            public bool Ran { get; private set; }

            protected override string ProcessAsyncInternal(JobItem jobItem, CancellationToken cancellationToken, IProgress<ProgressChangedEventArgs> progress)
            {
                // Ran is set before Job runs, so it stays true even when Job throws.
                Ran = true;
                return Job(jobItem);
            }
        }

        [Fact]
        public async Task Process_ReturnsTheResultOfTheJob()
        {
            var jobItem = new JobItem();
            // The job returns "done" only for the same JobItem instance, so the assertion also
            // proves Process passes the given item through rather than another one.
            var executor = new Executor { Job = item => item == jobItem ? "done" : "other item" };

            Assert.Equal("done", await executor.Process(jobItem, CancellationToken.None, null));
        }

        [Fact]
        public async Task Process_CancelledBeforeTheCallDoesNotRunTheJob()
        {
            var executor = new Executor { Job = item => "done" };

            // ThrowsAnyAsync also accepts derived exceptions such as TaskCanceledException.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => executor.Process(new JobItem(), new CancellationToken(true), null));
            // Ran staying false shows the token is checked before ProcessAsyncInternal is called.
            Assert.False(executor.Ran);
        }

        [Fact]
        public async Task Process_ErrorOfTheJobReachesTheCaller()
        {
            var executor = new Executor { Job = item => throw new InvalidOperationException("failed") };

            // ThrowsAsync requires the exact type, so the job's exception must not arrive wrapped
            // in an AggregateException or another type.
            var error = await Assert.ThrowsAsync<InvalidOperationException>(() => executor.Process(new JobItem(), CancellationToken.None, null));
            Assert.Equal("failed", error.Message);
        }
    }
}
