namespace Brimerel.Xcalibur.Service.Contracts.Constants
{
    /// <summary>
    /// Recipient types
    /// </summary>
    public enum RecipientType
    {
        /// <summary>
        /// MS device
        /// </summary>
        MsDevice,

        /// <summary>
        /// LC device
        /// </summary>
        LcDevice,

        /// <summary>
        /// GC device
        /// </summary>
        GcDevice,

        /// <summary>
        /// AS device
        /// </summary>
        AsDevice,

        /// <summary>
        /// Detector device
        /// </summary>
        DetectorDevice,

        /// <summary>
        /// Other device
        /// </summary>
        OtherDevice,

        /// <summary>
        /// All devices
        /// </summary>
        AllDevices,

        /// <summary>
        /// All applications
        /// </summary>
        Applications,

        /// <summary>
        /// All
        /// </summary>
        All
    }
}
