using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// Controller access for workflows/methods that are linear and can be represented with injections
    /// </summary>
    public interface ILinearWorkflowControllerData : IWorkflowControllerData
    {
        /// <summary>
        /// Read-only view of the injection currently being run.
        /// </summary>
        IInjection CurrentInjection { get;  }
    }
}
