namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// A job in the job queue.
    /// </summary>
    public class JobItem
    {
    }
}
