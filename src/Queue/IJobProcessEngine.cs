using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Service.Contracts.Queue
{
    /// <summary>
    /// An engine for running jobs based on the job queue
    /// </summary>
    public interface IJobProcessEngine
    {
        // events

        /// <summary>
        /// Raised when the status of a job changed, either completes, errors, start running, and stops
        /// </summary>
        event EventHandler<JobStatusChangedEventArgs> StatusChangedEvent;
        
        /// <summary>
        /// Fire whenever a new job is added or removed
        /// </summary>
        event EventHandler<JobItemCollectionChangedEventArgs> JobItemCollectionChanged;
        /// <summary>
        /// Raised every time a job makes progress.
        /// </summary>
        event EventHandler<ProgressChangedEventArgs> ProgressChangedEvent;

        // operations

        /// <summary>
        /// Submits the workItem for execution. Can throw errors.
        /// </summary>
        /// <param name="workItem">Can be a base item, not typed for a specific processor</param>
        /// <returns>The corresponding Job Information of the submitted job</returns>
        JobItem Submit(WorkItemBase workItem);

        /// <summary>
        /// Stops a job from execution, if not already running and placed back in the
        /// queue
        /// </summary>
        /// <param name="jobId">The Job Id to cancel</param>
        /// <returns>True if the job was cancelled, false if it was already processed</returns>
        bool Cancel(string jobId);

        /// <summary>
        /// Pauses the queue, and stops processing
        /// </summary>
        void Stop();

        /// <summary>
        /// Allow the queue to be continue processing
        /// </summary>
        void Resume();

        /// <summary>
        /// Deletes a job from the queue
        /// </summary>
        /// <param name="jobId">The job to delete</param>
        void Delete(string jobId);

        /// <summary>
        /// Sets the priority for a given job
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="priority"></param>
        void SetPriority(string jobId, JobPriority priority);

        /// <summary>
        /// Clear all the existing jobs from the queue
        /// </summary>
        void Clear();

        /// <summary>
        /// Retrieves a read-only observable list of all current job items
        /// </summary>
        ReadOnlyObservableCollection<JobItem> CurrentJobs { get; }
        /// <summary>
        /// Retrieves a list of all the completed jobs
        /// </summary>
        /// <returns></returns>
        IEnumerable<JobItem> GetCompletedJobs();

        /// <summary>
        /// Submit a job to the process engine with a priotiry
        /// </summary>
        /// <param name="workItem"></param>
        /// <param name="priority"></param>
        /// <returns></returns>
        JobItem Submit(WorkItemBase workItem, JobPriority priority);

        /// <summary>
        /// Check if the process is ready to accept jobs
        /// </summary>
        /// <returns>True if the running state is ready, false otherwise</returns>
        bool CheckIsReady();

        /// <summary>
        /// Check if the process queue is running
        /// </summary>
        /// <returns>True if the running state is running, false otherwise</returns>
        bool CheckIsRunning();

        /// <summary>
        /// Check if the process queue is stopping but is currently running
        /// </summary>
        /// <returns>True if the running state is stopping state, false otherwise</returns>
        bool CheckIsStopping();

        /// <summary>
        /// Initialize the process queue
        /// </summary>
        void Init();

        /// <summary>
        /// Set the number of concurrent task that can run at the same time
        /// </summary>
        /// <param name="numberOfCoucurrentTasks">Max number of task allow to run concurrently</param>
        void SetConcurrency(int numberOfCoucurrentTasks);
    }
}
