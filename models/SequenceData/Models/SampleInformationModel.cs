namespace Brimerel.Xcalibur.Common.Models.SequenceData.Models
{
    /// <summary>
    /// Details of one sample within a sequence.
    /// </summary>
    public class SampleInformationModel
    {
    }
}
