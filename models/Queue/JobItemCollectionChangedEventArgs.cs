using System;

namespace Brimerel.Xcalibur.Common.Models.Queue
{
    /// <summary>
    /// Event data for a job added to or removed from the queue.
    /// </summary>
    public class JobItemCollectionChangedEventArgs : EventArgs
    {
    }
}
