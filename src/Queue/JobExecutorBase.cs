using System;
using System.Threading;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Service.Contracts.Queue
{
    /// <summary>
    /// Base class for executors that run a job on a background task
    /// </summary>
    public abstract class JobExecutorBase : IJobExecutor
    {
        /// <summary>
        /// Runs on a thread-pool thread started by Process, so implementations may block; the
        /// returned string becomes the task result.
        /// </summary>
        protected abstract string ProcessAsyncInternal(JobItem jobItem, CancellationToken cancellationToken, IProgress<ProgressChangedEventArgs> progress);

        /// <summary>
        /// Allows a sub class to complete its processing
        /// </summary>
        /// <param name="cancellationToken">A token to manage termination or notifaction of cancellation</param>
        /// <param name="progress">An object to allow for notification of and progress made</param>
        /// <returns>A Task that can be used to manage execution</returns>
        public async Task<string> Process(JobItem jobItem, CancellationToken cancellationToken, IProgress<ProgressChangedEventArgs> progress)
        {
            // Were we already canceled?
            if (cancellationToken.IsCancellationRequested)
            {
                // Throwing before Task.Run means no thread-pool work is queued for an already
                // cancelled job.
                cancellationToken.ThrowIfCancellationRequested();
            }
            
            // The token passed to Task.Run only prevents the start; once ProcessAsyncInternal is
            // running it must observe the token itself to stop early.
            // Awaiting rethrows any exception from ProcessAsyncInternal to the caller, and
            // surfaces cancellation as an OperationCanceledException.
            return await Task.Run(() => ProcessAsyncInternal(jobItem, cancellationToken, progress), cancellationToken);
        }

        /// <summary>
        /// Empty by default; override when the executor holds resources.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
