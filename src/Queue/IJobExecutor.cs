using System;
using System.Threading;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Service.Contracts.Queue
{
    /// <summary>
    /// An object that can be processed
    /// </summary>
    public interface IJobExecutor : IDisposable
    {
        /// <summary>
        /// Process the job
        /// </summary>
        /// <param name="jobItem"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        Task<string> Process(JobItem jobItem, CancellationToken cancellationToken, IProgress<ProgressChangedEventArgs> progress);
    }
}
