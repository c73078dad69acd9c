namespace Brimerel.Xcalibur.Common.Models.Workflow
{
    /// <summary>
    /// Stage of a workflow at which something happens.
    /// </summary>
    public enum WorkflowTiming
    {
    }
}
