using System.Threading;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Common.Models.WorkItem;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// Provides access to running a workflow/method job within a host
    /// </summary>
    public interface IWorkflowRunHost
    {
        /// <summary>
        /// The workflow runtime controller, provides access to runtime controls and information for the currently running workflow 
        /// </summary>
        IWorkflowRunController Controller { get; }
        /// <summary>
        /// Run a workflow within the given hsot
        /// </summary>
        void EnterWorkflow<T>(string jobId, WorkflowWorkItemBase workItem, T data, CancellationToken cancellationToken) where T: WorkflowContextBase;

        /// <summary>
        /// Exits a worlfow, currently not implemented
        /// </summary>
        /// <param name="workflowId"></param>
        void ExitWorkflow(string workflowId);
        /// <summary>
        /// Post an event to the Host from a job and the worklfows/methods within
        /// </summary>
        void PostEvent(string jobId, string eventName, object eventData);
    }
}
