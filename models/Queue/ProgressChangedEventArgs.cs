using System;

namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// Event data for the progress of a job.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
    }
}
