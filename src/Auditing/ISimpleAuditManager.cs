/*
 * Synchronous, void-returning audit logging, with no commit, discard or error-reporting members.
 */
using System;
using System.Collections.Generic;
using Brimerel.Xcalibur.Service.Contracts.Constants;
using Brimerel.Xcalibur.Service.Contracts.DataModel;

namespace Brimerel.Xcalibur.Service.Contracts.Auditing
{
    public interface ISimpleAuditManager
    {
        void LogEventRecord(string events, string useResponse = "", string comment = "");

        /// <summary>
        /// Takes a batch of three-string tuples in one call instead of one LogEventRecord call
        /// each.
        /// </summary>
        void LogEventRecords(IReadOnlyList<Tuple<string, string, string>> records);

        void LogFileTracking(string fullFilename, FileTrackingStatus fileStatus, string comments = "");

        /// <summary>
        /// These are the same records that IAuditTrailManager.ProduceHistoryDiffList returns.
        /// </summary>
        void LogHistoryRecords(HistoryRecord[] historyRecords);

        void LogSystemEvent(string events, string useResponse = "", string comment = "");
 
    }
}
