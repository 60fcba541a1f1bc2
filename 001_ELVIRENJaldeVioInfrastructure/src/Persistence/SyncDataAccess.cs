/*
 * Does the same SyncTable reads and writes as the AutoRepairSMS variant, but against the
 * connection string named Default, with Serilog debug messages around each call. Rows are keyed by
 * AccountID and Name. Each method opens its own connection and disposes it on return.
 */
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Application.DTOs;
using ELVIREN.JaldeVio.Application.Interfaces;
using ELVIREN.JaldeVio.Domain.Interfaces;
using System.Data;

namespace ELVIREN.JaldeVio.Infrastructure.Persistence
{
    public class SyncDataAccess : ISyncDataAccess
    {
        private readonly string _connectionString;
        public SyncDataAccess(Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            _connectionString = configuration.GetConnectionString("Default");
        }

        public IDbConnection GetConnection()
        {
            return new SqlConnection(_connectionString);
        }

        public ISyncTableModel GetSyncData(string accountId, string key)
        {
            // Positional placeholders: accountId fills {0} and key fills {1}.
            Serilog.Log.Debug("Getting sync data. AccountID: {0}, Key: {1}", accountId, key);

            using var con = GetConnection();
            var item = con.QueryFirstOrDefault<SyncTableModel>("SELECT * FROM SyncTable WHERE AccountID=@AccountID AND Name=@Name", new SyncTableModel() { AccountID = accountId, Name = key });

            // The null-conditional operator keeps this log line from throwing when no row matched.
            Serilog.Log.Debug("Got {0}", item?.SyncDate);

            return item;
        }

        public bool InsertSyncData(ISyncTableModel item)
        {
            Serilog.Log.Debug("Inserting sync data");
            using var con = GetConnection();
            return con.Execute("INSERT INTO SyncTable (AccountID, Name, SyncDate, BulkComplete) VALUES (@AccountID, @Name, @SyncDate, @BulkComplete)", item) > 0;
        }

        public bool UpdateSyncData(ISyncTableModel item)
        {
            Serilog.Log.Debug("Updating sync table");
            using var con = GetConnection();
            // A false result means no row matched AccountID and Name, and nothing is inserted in
            // that case.
            return con.Execute("UPDATE SyncTable SET SyncDate=@SyncDate, BulkComplete=@BulkComplete WHERE AccountID=@AccountID AND Name=@Name", item) > 0;
        }
    }
}
