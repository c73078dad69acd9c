namespace Brimerel.Xcalibur.Common.Models.DeviceSystem.Models
{
    /// <summary>
    /// Detailed status of one device.
    /// </summary>
    public class DeviceDetailStatus
    {
    }
}
