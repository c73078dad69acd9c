using System;

namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// Event data for a change in the status of a job.
    /// </summary>
    public class JobStatusChangedEventArgs : EventArgs
    {
    }
}
