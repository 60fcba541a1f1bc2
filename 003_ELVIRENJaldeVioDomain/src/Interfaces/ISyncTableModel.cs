/*
 * Contract for a sync record; unlike ISocialMediaItem, its date is a DateTime.
 */
namespace ELVIREN.JaldeVio.Domain.Interfaces;
public interface ISyncTableModel {
    string AccountID { get; set; }
    bool BulkComplete { get; set; }
    string Name { get; set; }
    DateTime SyncDate { get; set; }
}
