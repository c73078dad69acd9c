using Brimerel.Xcalibur.Common.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// Provides access to values in the current workflow/method. Is used in collaboration with events to allow controlled access to things that are only needed in specific cases
    /// </summary>
    public interface IWorkflowControllerData
    {
        /// <summary>
        /// The job the system is running
        /// </summary>
        string JobId { get; }
        /// <summary>
        /// The workflow the system is running
        /// </summary>
        string WorkflowId { get; }
        /// <summary>
        /// The experiment that contains the wofkrflow
        /// </summary>
        IExperiment Experiment { get; }
        /// <summary>
        /// The status of the workflow/job
        /// </summary>
        WorkflowRunStatus Status { get; }
    }
}
