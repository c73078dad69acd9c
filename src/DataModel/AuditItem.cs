/*
 * Immutable triple of changed item, data and change type, as passed in pairs of collections to
 * ProduceHistoryDiffList.
 */
namespace Brimerel.Xcalibur.Service.Contracts.DataModel
{
    public struct AuditItem
    {
        public AuditItem(string itemChanged, string data, string type)
        {
            ItemChanged = itemChanged;
            Data = data;
            Type = type;
        }

        public static AuditItem ModifyYesNo(string itemChanged, bool newValue)
        {
            // For example, ModifyYesNo("X", true) yields Data "Yes" and Type "Modify". A default
            // AuditItem leaves all three null.
            return new AuditItem(itemChanged, (newValue) ? "Yes" : "No", "Modify");
        }

        public string ItemChanged { get; }
        public string Data { get; }
        public string Type { get; }
    }
}
