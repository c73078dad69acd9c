namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    /// <summary>
    /// An experiment that is submitted and run.
    /// </summary>
    public interface IExperiment
    {
    }
}
