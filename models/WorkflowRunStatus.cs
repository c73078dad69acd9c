namespace Brimerel.Xcalibur.Common.Models
{
    /// <summary>
    /// Status of a workflow run.
    /// </summary>
    public enum WorkflowRunStatus
    {
    }
}
