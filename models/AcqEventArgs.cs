using System;

namespace Brimerel.Xcalibur.Common.Models
{
    /// <summary>
    /// Event data published on the acquisition event stream.
    /// </summary>
    public class AcqEventArgs : EventArgs
    {
    }
}
