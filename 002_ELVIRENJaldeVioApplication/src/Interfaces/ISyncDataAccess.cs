/*
 * Data-access contracts: IDataAccess hands out a database connection, and ISyncDataAccess adds
 * reading, inserting and updating sync records.
 */
using ELVIREN.JaldeVio.Domain.Interfaces;
using System.Data;

namespace ELVIREN.JaldeVio.Application.Interfaces;

public interface IDataAccess
{
    IDbConnection GetConnection();
}

public interface ISyncDataAccess : IDataAccess
{
    /// <summary>
    /// Looks up one record by account ID and a key string.
    /// </summary>
    ISyncTableModel GetSyncData(string accountId, string key);

    bool InsertSyncData(ISyncTableModel item);

    bool UpdateSyncData(ISyncTableModel item);
}
