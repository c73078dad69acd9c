namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// The work that a job is submitted with.
    /// </summary>
    public class WorkItemBase
    {
    }
}
