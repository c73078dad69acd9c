/*
 * Disposable queue of action jobs, with waits on pre-action dependencies, a resume call and a wait
 * for all queued processing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Service.Contracts.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts.DataProcess
{
    public interface IActionQueueManager : IDisposable
    {
        void WaitPreActionDependency(IList<Guid> dependency, CancellationTokenSource cancellationTokenSource);
        void QueueActionJob(ActionJob actionJob);
        void ResumeExperiment();
        /// <summary>
        /// The caller supplies the semaphore to wait on.
        /// </summary>
        void WaitAllQueuedProcessingDone(SemaphoreSlim semaphore);
    }
}
