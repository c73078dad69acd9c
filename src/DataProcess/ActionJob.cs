/*
 * Carries what data processing needs for one injection: the injection, workflow context, exhaust
 * type, processing parameters, an optional run controller and a semaphore. The parameters type is
 * a sealed settings bag of raw file names, intensity thresholds, m/z tolerance and two switches.
 */
using System.Threading;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Service.Contracts.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts.DataProcess
{
    /// <summary>
    /// Data that is needed to be processed in the data process thread
    /// </summary>
    public class ActionJob
    {
        /// <summary>
        /// The injection being processed.
        /// </summary>
        public Injection Injection { get; set; }

        public WorkflowContextBase Context { get; set; }

        public string ExhaustType { get; set; }

        public ProcessingParameters ProcessingParameters { get; set; }

        /// <summary>
        /// Defaults to null, so code reading a job must allow for one without a run controller.
        /// </summary>
        public IWorkflowRunController WorkflowRunController { get; set; } = null;

        /// <summary>
        /// There is no default instance; it stays null unless the creator of the job sets it.
        /// </summary>
        public SemaphoreSlim DoneSemaphore { get; set; }
    }

    public sealed class ProcessingParameters
    {
        public string[] RawFileNames { get; set; }
        public int ExclusionListIntensityThreshold { get; set; }
        public int InclusionListIntensityThreshold { get; set; }
        public int MzTolerance { get; set; }
        public bool AutomaticallyAddIsotopes { get; set; }
        public bool SelectPycoTemplate { get; set; }
    }
}
