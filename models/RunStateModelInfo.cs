namespace Brimerel.Xcalibur.Common.Models
{
    /// <summary>
    /// Run-state information from the acquisition side.
    /// </summary>
    public class RunStateModelInfo
    {
    }
}
