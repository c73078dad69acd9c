using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Service.Contracts.Queue
{
    /// <summary>
    /// Defines the methods used management of persistence of the job queue system
    /// </summary>
    public interface IJobPersistence
    {
        /// <summary>
        /// Item ids are strings; work items are read separately from job items.
        /// </summary>
        JobItem GetJobItem(string itemId);
        WorkItemBase GetJobWorkItem(string itemId);
        void AddJobItem(JobItem jobItem);
        void UpdateJobItem(JobItem jobItem);
        /// <summary>
        /// The Current methods remove active items only; AddToCompleted records an id as finished.
        /// </summary>
        void DeleteCurrentJobItem(string itemId);
        void DeleteAllCurrentJobItems();
        void AddToCompleted(string itemId);
        IEnumerable<JobItem> GetCurrentJobItems();
        IEnumerable<JobItem> GetCompletedJobItems();
        /// <summary>
        /// Sets where the queue data is stored.
        /// </summary>
        void Init(string queueDataLocation);
    }
}
