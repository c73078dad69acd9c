namespace Brimerel.Xcalibur.Common.Models.DeviceSystem.Models
{
    /// <summary>
    /// Information about the system.
    /// </summary>
    public class SystemInfo
    {
    }
}
