namespace Brimerel.Xcalibur.Common.Models
{
    /// <summary>
    /// Status of one injection.
    /// </summary>
    public enum InjectionStatus
    {
        Blank
    }
}
