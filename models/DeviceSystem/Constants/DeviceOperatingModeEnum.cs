namespace Brimerel.Xcalibur.Common.Models.DeviceSystem.Constants
{
    /// <summary>
    /// Operating mode of a device.
    /// </summary>
    public enum DeviceOperatingModeEnum
    {
    }
}
