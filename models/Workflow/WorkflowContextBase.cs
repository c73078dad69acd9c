namespace Brimerel.Xcalibur.Common.Models.Workflow
{
    /// <summary>
    /// Context that a workflow runs against.
    /// </summary>
    public class WorkflowContextBase
    {
    }
}
