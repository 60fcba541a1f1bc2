/*
 * Reads and writes SyncTable rows keyed by AccountID and Name, using the AutoRepairSMS connection
 * string. Each call opens a fresh connection, which is disposed when the method returns.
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
    public class SqlDataAccess : ISyncDataAccess
    {
        private readonly string _connectionString;
        public SqlDataAccess(Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            _connectionString = configuration.GetConnectionString("AutoRepairSMS");
        }

        /// <summary>
        /// Returns an unopened connection. Dapper opens it and closes it around each command.
        /// </summary>
        public IDbConnection GetConnection()
        {
            return new SqlConnection(_connectionString);
        }

        public ISyncTableModel GetSyncData(string accountId, string key)
        {
            using var con = GetConnection();
            // Returns null when no row matches. The model object here only carries the AccountID
            // and Name parameters.
            return con.QueryFirstOrDefault<SyncTableModel>("SELECT * FROM SyncTable WHERE AccountID=@AccountID AND Name=@Name", new SyncTableModel() { AccountID = accountId, Name = key });
        }

        public bool InsertSyncData(ISyncTableModel item)
        {
            using var con = GetConnection();
            return con.Execute("INSERT INTO SyncTable (AccountID, Name, SyncDate, BulkComplete) VALUES (@AccountID, @Name, @SyncDate, @BulkComplete)", item) > 0;
        }

        public bool UpdateSyncData(ISyncTableModel item)
        {
            using var con = GetConnection();
            // Returns false when no row has this AccountID and Name, because the update never
            // creates a row.
            return con.Execute("UPDATE SyncTable SET SyncDate=@SyncDate, BulkComplete=@BulkComplete WHERE AccountID=@AccountID AND Name=@Name", item) > 0;
        }
    }
}
