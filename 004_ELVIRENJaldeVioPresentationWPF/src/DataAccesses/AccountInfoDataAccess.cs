/*
 * Loads account rows from the SQL Server database named by the "AccountInfo" connection string and
 * maps each row onto a model by column name with Dapper. Each call creates its own connection and
 * disposes it when the method returns. Results are turned into arrays before that happens.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Dapper;
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;
using ELVIREN.JaldeVio.Presentation.WPF.Models.ShopBoss;
using System.Linq;

namespace ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;

public class AccountInfoDataAccess
{
    private readonly string _connectionString;

    public AccountInfoDataAccess(IConfigurationRoot configuration)
    {
        _connectionString = configuration.GetConnectionString("AccountInfo");
    }

    private SqlConnection GetConnection()
        => new SqlConnection(_connectionString);

    public AccountInfoModel[] GetShop4DAccount()
    {
        // Dapper matches columns to properties ignoring case, so companyid fills CompanyId and
        // bigid fills BigId.
        const string query =
            "Select AccountFullName,companyid,username,password,bigid from Shop4DAccountdetail";
        using var dbConn = GetConnection();
        return dbConn.Query<AccountInfoModel>(query).ToArray();
    }

    public AccountDetailBindableBase[] GetShopBossAccounts()
    {
        using var dbConn = GetConnection();
        
        // Rows whose shop ID or key is null or empty are filtered out in SQL.
        const string query =
            "SELECT BigID,ShopBossShopID,ShopBossKey FROM V2Reports..Accounts WHERE isnull(ShopBossShopID,'')<>'' AND isnull(ShopBossKey,'')<>''";
        
        return dbConn.Query<AccountDetailBindableBase>(query).ToArray();
    }
}
