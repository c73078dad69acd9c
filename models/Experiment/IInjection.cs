namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    /// <summary>
    /// One injection of an experiment.
    /// </summary>
    public interface IInjection
    {
    }
}
