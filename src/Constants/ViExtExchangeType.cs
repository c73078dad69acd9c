namespace Brimerel.Xcalibur.Service.Contracts.Constants
{
    /// <summary>
    /// Exchange types for the VI Extensions 
    /// </summary>
    public enum ViExtExchangeType
    {
        /// <summary>
        /// Passed to IViExtensionProvider.RaiseEvent, where Event is the default.
        /// </summary>
        Request,
        Response,
        Event,
        Other
    }
}
