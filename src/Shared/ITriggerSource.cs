using System;

namespace Brimerel.Xcalibur.Service.Contracts.Shared
{
    /// <summary>
    /// Marks an object that can produce triggers, which are event handlers that fire globally at defined intervals and can be used to synchronize all the workflow events
    /// </summary>
    public interface ITriggerSource
    {
        /// <summary>
        /// Fires when the trigger fire, should be set to every 8-10 ms
        /// </summary>
        event EventHandler<object> Triggered;

        /// <summary>
        /// A method that can be used to synchronzie with the trigger source. Useful for polling system that need to be syncrhonized with the overall event system
        /// </summary>
        void RaiseTrigger(object data);
    }
}
