using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Service.Contracts.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts.Action
{
    /// <summary>
    /// Marker interface to identify an experiment action, used as a key for a detailed auto-factory
    /// </summary>
    public interface IExperimentAction
    {
        /// <summary>
        /// Gives the action the workflow run controller it should report to.
        /// </summary>
        void SetController(IWorkflowRunController controller);
    }

}
