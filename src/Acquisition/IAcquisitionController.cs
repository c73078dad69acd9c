using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Constants;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.SequenceData.Models;

namespace Brimerel.Xcalibur.Service.Contracts.Acquisition
{
    /// <summary>
    /// Provides the interface for IAcquisitionController
    /// </summary>
    public interface IAcquisitionController
    {
        /// <summary>
        /// Occurs when [delete experiment].
        /// </summary>
        event Func<string, bool> DeleteExperiment;

        /// <summary>
        /// Submits the specified experiment.
        /// </summary>
        /// <param name="jobId">Id of the job</param>
        /// <param name="experiment">The experiment</param>
        /// <param name="error">Set to true if there was an error</param>
        /// <returns></returns>
        bool Submit(string jobId, IExperiment experiment, out string error);

        /// <summary>
        /// Insert an injection before the specified injectionId
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="experiment"></param>
        /// <param name="injectionId"></param>
        /// <param name="error">Set to true if there was an error</param>
        /// <returns></returns>
        bool InsertInjection(string jobId, IExperiment experiment, Guid injectionId, out string error);

        /// <summary>
        /// Inserts injections before a reference injection.
        /// </summary>
        /// <param name="jobId">Id of the job</param>
        /// <param name="experiment">The experiment</param>
        /// <param name="injectionsToBeInserted">List of injections Ids to insert and their descriptions</param>
        /// <param name="referenceInjectionId">Reference injection Id</param>
        /// <param name="error">Set to true if there was an error</param>
        /// <returns>true if successful, otherwise false</returns>
        bool InsertInjectionAtReferenceInjection(string jobId, IExperiment experiment, IList<(Guid, string)> injectionsToBeInserted, Guid referenceInjectionId, out string error);

        /// <summary>
        /// Deletes all pending injections.
        /// </summary>
        /// <returns></returns>
        bool DeleteAllPendingInjections();
        
        /// <summary>
        /// Deletes a pending experiment.
        /// </summary>
        /// <param name="jobId">Id of the job</param>
        /// <returns></returns>
        bool DeletePendingExperiment(string jobId);

        /// <summary>
        /// Deletes all pending injection up to the specified injectionId
        /// </summary>
        /// <param name="injectionId">The injection identifier.</param>
        /// <returns></returns>
        bool DeleteInjectionsSkipTo(Guid injectionId);

        /// <summary>
        /// Determines whether this instance is paused.
        /// </summary>
        /// <value><c>true</c> if this instance is paused; otherwise, <c>false</c>.</value>
        bool IsPaused();

        /// <summary>
        /// Pause the running injection
        /// </summary>
        /// <returns></returns>
        bool Pause();

        /// <summary>
        /// Resume a paused injection
        /// </summary>
        /// <returns></returns>
        bool Resume(bool isExperimentEnding = false);

        /// <summary>
        /// Stop the running injection
        /// </summary>
        /// <returns></returns>
        bool StopRun();

        /// <summary>
        /// Raises the user error.
        /// </summary>
        /// <returns></returns>
        bool RaiseUserError();

        /// <summary>
        /// Gets the name of the injection raw file.
        /// </summary>
        /// <param name="injectionId">The injection identifier.</param>
        /// <returns></returns>
        string GetNameOfInjectionRawFile(Guid injectionId);

        /// <summary>
        /// Experiment ended
        /// </summary>
        /// <param name="jobId">Id of the completed job.</param>
        void ExperimentEnded(string jobId);

        /// <summary>
        /// Stream of AcquisitionManager events
        /// </summary>
        IObservable<AcqEventArgs> EventStream { get; }

        /// <summary>
        /// Is an injection running
        /// </summary>
        /// <returns>true if an injection is in an active state, false otherwise</returns>
        bool CheckIsInjectionInActiveState();

        /// <summary>
        /// True while the acquisition queue still has work to process.
        /// </summary>
        bool IsAcquisitionQueueBusy();

        /// <summary>
        /// Detailed status for every device on the named instrument.
        /// </summary>
        DeviceDetailStatus[] GetAllDevicesStatus(string instrumentName);

        /// <summary>
        /// Applies one operating mode to all devices at once; SetDeviceOperatingMode targets a
        /// single device.
        /// </summary>
        Task SetAllDevicesOperationMode(DeviceOperatingModeEnum mode);

        Task SetDeviceOperatingMode(string deviceName, DeviceOperatingModeEnum operatingMode);

        SystemInfo GetSystemInformation();

        /// <summary>
        /// Details for one sequence in the acquisition queue, identified by sequence id.
        /// </summary>
        AcquisitionSequenceInfo GetSequenceDetails(Guid sequenceId);

        /// <summary>
        /// The empty default is passed through to the implementation when no instrument name is
        /// given.
        /// </summary>
        Task<Guid[]> GetSequenceQueue(string instrumentName = "");

        /// <summary>
        /// Current run-state information from the acquisition side.
        /// </summary>
        RunStateModelInfo GetRunStateInformation();

        /// <summary>
        /// Removes one sample from a sequence; the result reports whether it was removed.
        /// </summary>
        Task<bool> RemoveSample(Guid sequenceId, Guid sampleId);

        /// <summary>
        /// Removes several samples from one sequence in a single call.
        /// </summary>
        Task<bool> RemoveSamples(Guid sequenceId, Guid[] sampleIds);

        /// <summary>
        /// Removes a whole sequence from the acquisition queue.
        /// </summary>
        Task<bool> RemoveSequence(Guid sequenceId);

        /// <summary>
        /// Reads details for one sample within a sequence.
        /// </summary>
        Task<SampleInformationModel> GetSampleInformation(Guid sequenceId, Guid sampleId);

        /// <summary>
        /// Resumes the experiment through the acquisition service.
        /// </summary>
        bool ResumeExperimentAcqService();

        /// <summary>
        /// Start the overall acquisition
        /// </summary>
        /// <returns>true if acquisition was able to start, false otherwise</returns>
        bool StartRun();

        /// <summary>
        /// Check if the MS is simulator
        /// </summary>
        /// <returns>true if MS simulator is configured</returns>
        bool IsMsSimulatorConfigured();

        /// <summary>
        /// Add mapping to the dictionary GroupInfoMapping for Acquire and Analyze jobs.
        /// </summary>
        /// <param name="id">The key is the JobId if experiment does not exist and is an empty string if experiment does exist. </param>
        /// <param name="groupInfo"> Workflow name and experiment.</param> 
        void AddGroupInfoMapping(string id, (string workflowName, IExperiment experiment) groupInfo);

        /// <summary>
        /// Remove mapping from the dictionary GroupInfoMapping for Acquire and Analyze jobs.
        /// </summary>
        /// <param name="ids"> The key is the JobId if experiment does not exist and is an empty string if experiment does exist.</param>
        void RemoveGroupInfoMapping(IList<string> ids);


        /// <summary>
        /// Start experiment submission for AcquireX.
        /// </summary>
        void StartAcquireXExperimentSubmission();

        /// <summary>
        /// End experiment submission for AcquireX.
        /// </summary>
        void EndAcquireXExperimentSubmission();
    }
}
