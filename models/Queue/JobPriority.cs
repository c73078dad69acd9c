namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// Priority of a job in the queue.
    /// </summary>
    public enum JobPriority
    {
    }
}
