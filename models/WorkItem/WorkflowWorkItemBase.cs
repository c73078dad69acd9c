using Brimerel.Xcalibur.Common.Models.Queue;

namespace Brimerel.Xcalibur.Common.Models.WorkItem
{
    /// <summary>
    /// Work item that runs a workflow.
    /// </summary>
    public class WorkflowWorkItemBase : WorkItemBase
    {
    }
}
