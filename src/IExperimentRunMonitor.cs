using System;
using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Experiment.Events;
using Brimerel.Xcalibur.Common.Models.Queue;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Service.Contracts.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts
{
    /// <summary>
    /// Provides the monitoring of experiment run status.
    /// </summary>
    public interface IExperimentRunMonitor
    {
        /// <summary>
        /// Gets an observable to observe experiment events.
        /// </summary>
        /// <value>The experiment events.</value>
        IObservable<ExperimentEventArgsBase> ExperimentEvents { get; }

        /// <summary>
        /// Raise an experiment event
        /// </summary>
        /// <param name="args"></param>
        void RaiseEvent(ExperimentEventArgsBase args);

        /// <summary>
        /// Update the status of an injection if it exists in the current experiment.
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="injectionId"></param>
        /// <param name="index"></param>
        /// <param name="status"></param>
        /// <param name="data"></param>
        void UpdateInjectionStatus(string jobId, Guid injectionId, int index, InjectionStatus status, IDictionary<string, object> data);

        /// <summary>
        /// Sets the raw file name recorded for an injection in the job's experiment.
        /// </summary>
        void UpdateInjectionFileName(string jobId, Guid injectionId, int index, string fileName);
    }

    /// <summary>
    /// Provides a logger singleton accross the system. There are container issues trying with the dependency injection system so this is provided as an adapter
    /// </summary>
    public interface IGlobalLogger
    {
        /// <summary>
        /// Gets the logger
        /// </summary>
        /// <returns></returns>
        Microsoft.Extensions.Logging.ILogger GetLogger();
    }

    /// <summary>
    /// THe overal system deserializer
    /// </summary>
    public interface IModelDeserializer
    {
        /// <summary>
        /// Descrializes an object of a give type
        /// </summary>
        /// <param name="typeKey">The type of the object to deserialize</param>
        /// <param name="json">The json data</param>
        /// <returns>The object</returns>
        object Deserialize(string typeKey, string json);
    }

    /// <summary>
    /// Provides an abstracted interface to the RunController, based on all the cases of acquire and acquire+
    /// </summary>
    public interface IRunController
    {
        /// <summary>
        /// Submits the experiment for processing
        /// </summary>
        /// <param name="workflow">The type of the workflow</param>
        /// <param name="experiment">The experiment</param>
        /// <returns>The job Ids that have been submitted</returns>
        JobItemHeader[] SubmitExperiment(string workflow, IExperiment experiment);

        /// <summary>
        /// Pause, resume, stop and delete take the job id returned from SubmitExperiment and report
        /// success as a bool.
        /// </summary>
        bool PauseExperiment(string jobId);
        
        bool ResumeExperiment(string jobId);

        bool StopExperiment(string jobId);

        bool DeleteExperiment(string jobId);

        /// <summary>
        /// Returns the experiments currently known to the run controller.
        /// </summary>
        IExperiment[] GetCurrentExperiments();

        JobItemHeader[] GetCurrentJobs();

        /// <summary>
        /// Snapshot of the current run state, in the same event-args type the monitor publishes.
        /// </summary>
        ExperimentRunStatusEventArgs GetCurrentRunStatus();

        IExperiment GetExperimentByJobId(string jobId);
    }

    /// <summary>
    /// Marks an object that exposes a service provider
    /// </summary>
    public interface ISupportServiceProvider
    {
        /// <summary>
        /// Service provider exposed by the implementing object.
        /// </summary>
        IServiceProvider ServiceProvider { get; }
    }

}
