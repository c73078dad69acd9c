using System;

namespace Brimerel.Xcalibur.Common.Models.Experiment.Events
{
    /// <summary>
    /// Base of the event data that the experiment run monitor publishes.
    /// </summary>
    public class ExperimentEventArgsBase : EventArgs
    {
    }
}
