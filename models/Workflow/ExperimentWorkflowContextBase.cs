namespace Brimerel.Xcalibur.Common.Models.Workflow
{
    /// <summary>
    /// Workflow context of an experiment.
    /// </summary>
    public class ExperimentWorkflowContextBase : WorkflowContextBase
    {
    }
}
