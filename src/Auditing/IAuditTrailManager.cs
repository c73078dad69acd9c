/*
 * Contract for an audit trail service that logs event, history, system and file-tracking records
 * asynchronously, then commits or discards them. Failures surface through the inherited error
 * message members. Most log operations have both a plain form and an AndCommit form, alongside
 * separate commits for file tracking, history or everything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Service.Contracts.Constants;
using Brimerel.Xcalibur.Service.Contracts.DataModel;

namespace Brimerel.Xcalibur.Service.Contracts.Auditing
{
    public interface IAuditTrailManager : IErrors, IDisposable
    {
        string DatasetName { get; set; }
        object ApplicationAuditSessionObject { get; }
        bool CompliesWith21CfrPart11();
        Task<bool> LogSystemEvent(string events, string useResponse = "", string comment = "");
        Task<bool> LogEventRecordAndCommit(string events, string useResponse = "", string comment = "");
        /// <summary>
        /// Takes a batch of three-string tuples in one call instead of one LogEventRecord call
        /// each.
        /// </summary>
        Task<bool> LogEventRecordsAndCommit(IReadOnlyList<Tuple<string, string, string>> records);
        Task<bool> LogEventRecord(string events, string useResponse = "", string comment = "");
        Task<bool> LogHistoryRecords(HistoryRecord[] historyRecords);
        Task<bool> LogFileTracking(string fullFilename, FileTrackingStatus fileStatus, string comments = "");
        Task<bool> LogFileTrackingAndCommit(string fullFilename, FileTrackingStatus fileStatus, string comments = "");

        Task<bool> CommitFileTrackingRecords();
        Task<bool> CommitHistoryRecords(string fileName = "", string filePath = "");
        Task<bool> CommitAll(string fileName = "", string filePath = "");
        Task<bool> DiscardAllUncommittedRecords();
        /// <summary>
        /// Builds history records from an old and a new set of audit items. It is synchronous,
        /// unlike the logging calls.
        /// </summary>
        HistoryRecord[] ProduceHistoryDiffList(ReadOnlyCollection<AuditItem> oldItems, ReadOnlyCollection<AuditItem> newItems);
        List<string> GetDbDatasetNames();
        void AddNewDataSetsToDb(List<string> studyList);
        string GetFileTrackData();
        void Initialize();
    }
}
