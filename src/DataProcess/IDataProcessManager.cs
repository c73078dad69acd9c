/*
 * Runs processing on an action target within a workflow context and exposes a ProcessComplete
 * event.
 */
using System;
using Brimerel.Xcalibur.Common.Models.Workflow;

namespace Brimerel.Xcalibur.Service.Contracts.DataProcess
{
    public interface IDataProcessManager
    {
        event EventHandler ProcessComplete;

        /// <summary>
        /// Optional arguments default to exhaust type "None", no processing parameters and normal
        /// priority.
        /// </summary>
        void DoProcess(object actionTarget, WorkflowContextBase context, string actionExhaustType = "None", ProcessingParameters processingParameters = null, bool useBelowNormalPriority = false);

        bool DoTerminate();
        bool IsExhausted(object actionTarget, string actionExhaustType = "None");
    }
}
