namespace Brimerel.Xcalibur.Service.Contracts.DataModel
{
    /// <summary>
    /// One change entry for the audit history, holding both row-level and value-level before and
    /// after text plus the affected file.
    /// </summary>
    public class HistoryRecord 
    {
        /// <summary>
        /// Gets or sets the old row.
        /// </summary>
        /// <value>The old row.</value>
        public string OldRow {get;set;}

        /// <summary>
        /// Gets or sets the new row.
        /// </summary>
        /// <value>The new row.</value>
        public string NewRow {get;set;}

        /// <summary>
        /// Gets or sets the type of the change.
        /// </summary>
        /// <value>The type of the change.</value>
        public string ChangeType { get; set; }

        /// <summary>
        /// Gets or sets the item changed.
        /// </summary>
        /// <value>The item changed.</value>
        public string ItemChanged { get; set; }

        /// <summary>
        /// Gets or sets the old value.
        /// </summary>
        /// <value>The old value.</value>
        public string OldValue { get; set; }

        /// <summary>
        /// Gets or sets the new value.
        /// </summary>
        /// <value>The new value.</value>
        public string NewValue { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        /// <value>The file path.</value>
        public string FilePath { get; set; }
    }
}
