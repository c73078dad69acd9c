namespace Brimerel.Xcalibur.Common.Models.Experiment.Events
{
    /// <summary>
    /// Event data holding the run status of an experiment.
    /// </summary>
    public class ExperimentRunStatusEventArgs : ExperimentEventArgsBase
    {
    }
}
