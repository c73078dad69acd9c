namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// Identifies a submitted job.
    /// </summary>
    public class JobItemHeader
    {
    }
}
