/*
 * Store of experiments keyed by string id, with lookup and status or file-name updates for single
 * injections by Guid.
 */
using System;
using Brimerel.Xcalibur.Common.Models.Experiment;

namespace Brimerel.Xcalibur.Service.Contracts.DataAccess
{
    public interface IExperimentAccess
    {
        void AddExperiment(string id, IExperiment experiment);

        void DeleteExperiment(string id);

        IExperiment GetExperiment(string id);

        IInjection GetInjection(Guid injectionId);

        /// <summary>
        /// Qualified with Common.Models because that namespace is not imported here.
        /// </summary>
        void UpdateInjectionStatus(Guid injectionId, Common.Models.InjectionStatus status);

        void UpdateInjectionFileName(Guid injectionId, string fileName);
    }
}
