namespace Brimerel.Xcalibur.Common.Models.SequenceData.Models
{
    /// <summary>
    /// Details of one sequence in the acquisition queue.
    /// </summary>
    public class AcquisitionSequenceInfo
    {
    }
}
