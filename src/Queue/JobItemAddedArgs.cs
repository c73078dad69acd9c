/*
 * Holds a job item and a work item, both get-only and set once in the constructor.
 */
using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Service.Contracts.Queue
{
    public class JobItemAddedArgs
    {
        public JobItem JobItem { get; }
        public WorkItemBase WorkItem { get; }

        public JobItemAddedArgs(JobItem jobItem, WorkItemBase workItem)
        {
            JobItem = jobItem;
            WorkItem = workItem;
        }
    }
}
