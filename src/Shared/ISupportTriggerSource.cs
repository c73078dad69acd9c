namespace Brimerel.Xcalibur.Service.Contracts.Shared
{
    /// <summary>
    /// Used to mark an object that supports receiving and ITriggerSource used to synchronize with the rest of the system
    /// </summary>
    public interface ISupportTriggerSource
    {
        /// <summary>
        /// Hands the implementer the trigger source it should synchronize with.
        /// </summary>
        void SetTriggerSource(ITriggerSource source);
    }
}
