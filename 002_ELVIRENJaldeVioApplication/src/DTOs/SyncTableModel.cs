/*
 * Plain settable implementation of ISyncTableModel, the record shape that ISyncDataAccess reads,
 * inserts and updates.
 */
using ELVIREN.JaldeVio.Domain.Interfaces;

namespace ELVIREN.JaldeVio.Application.DTOs;

public class SyncTableModel : ISyncTableModel
{
    public string AccountID { get; set; }

    public string Name { get; set; }

    public DateTime SyncDate { get; set; }

    public bool BulkComplete { get; set; }
}
