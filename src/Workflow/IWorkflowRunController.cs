using System;
using Brimerel.Xcalibur.Common.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Workflow;
using Brimerel.Xcalibur.Common.Models.WorkItem;

namespace Brimerel.Xcalibur.Service.Contracts.Workflow
{
    /// <summary>
    /// Provides access to a director that can manage the state of a workflow run
    /// </summary>
    public interface IWorkflowRunController : IDisposable
    {
        /// <summary>
        /// These request events let the controller ask others to act on the injection or the
        /// workflow.
        /// </summary>
        event EventHandler<EventArgs> PauseInjectionRequested;
        event EventHandler<EventArgs> ResumeInjectionRequested;
        event EventHandler<EventArgs> StopInjectionRequested;
        event EventHandler<EventArgs> StopWorkflowRequested;

        /// <summary>
        /// Used to raise notifications based on events. Allows additional system work to occur for specific events
        /// Not used for specific workflow events
        /// </summary>
        event EventHandler<string> NotificationFired;

        string JobId { get; }

        string WorkflowId { get; }

        IExperiment Experiment { get; }

        WorkflowRunStatus Status { get; }

        /// <summary>
        /// These checks report whether the matching Pause, Resume or Stop call is currently
        /// allowed.
        /// </summary>
        bool GetCanPause();

        bool GetCanResume();

        bool GetCanStop();

        /// <summary>
        /// During period of time, the PreRun is not part of the injection
        /// </summary>
        bool IsStartingUp { get; set; }

        /// <summary>
        /// During period of time, the PostRun is not part of the injection
        /// </summary>
        bool IsShuttingDown { get; set; }

        /// <summary>
        /// When user wants to stop the injection
        /// </summary>
        bool InjectionStopRequested { get; set; }

        /// <summary>
        /// Overlap Error Management flags
        /// </summary>
        bool IsOverlapError { get; set; }

        // if AcquireX is still acquiring during  Overlap Error Management
        // True: AcquireX is still acquiring (injection is running while the error was raised)
        // False: AcquireX has completed the injection before errors were raised
        // Null: Not used, or indeterminated
        bool? IsAcquiringDuringOverlapError { get; set; }
        /// <summary>
        /// Records at which workflow stage the injection error occurred.
        /// </summary>
        WorkflowTiming InjectionErrorTiming { get; set; }
        /// <summary>
        /// To know if the system is in process of terminating
        /// </summary>
        bool WorkflowTerminationRequested { get; set; }

        /// <summary>
        /// Set only through SetNeedUpdateFileName; it has no public setter.
        /// </summary>
        bool NeedUpdateFileName { get; }


        void SetNeedUpdateFileName();

        /// <summary>
        /// Begins the run with its work item and context.
        /// </summary>
        void Start(WorkflowWorkItemBase workItem, WorkflowContextBase context);

        void Stop();

        void Resume();

        void Pause();

        void Complete();

        /// <summary>
        /// Error raised during the run; ErrorPostProcessing is the variant for errors during
        /// post-processing.
        /// </summary>
        void Error(Guid injectionId, WorkflowTiming source, string message, string detailMessage = null);

        void ErrorPostProcessing(Guid injectionId, WorkflowTiming source, string message, string detailMessage = null);

        /// <summary>
        /// Returns the index of the injection being terminated
        /// </summary>
        /// <returns></returns>
        int Terminate(InjectionStatus voidStatus = InjectionStatus.Blank);

        /// <summary>
        /// Check the running state of injection
        /// </summary>
        bool CheckIsInjectionInActiveState();

        /// <summary>
        /// One overload addresses the injection by index and the other by Guid; only the index
        /// overload makes forcedUpdate optional.
        /// </summary>
        void UpdateInjectionStatus(int currentInjection, InjectionStatus status, bool forcedUpdate = false);

        void UpdateInjectionStatus(Guid injectionId, InjectionStatus status, bool forcedUpdate);

        void UpdateInjectionFileName(int currentInjection, string fileName);

        /// <summary>
        /// Moves the run on to the given injection.
        /// </summary>
        void SkipTo(Guid injectionId);
        
        void CompleteStopped();

        void StartAcquisition();

        /// <summary>
        /// Prepares acquisition with the experiment context; StartAcquisition then starts it.
        /// </summary>
        void DoAcquisitionPrep(ExperimentWorkflowContextBase data);
    }
}
