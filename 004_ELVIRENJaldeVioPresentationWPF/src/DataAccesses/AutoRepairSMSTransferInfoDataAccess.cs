/*
 * Writes customer, repair-order and vehicle rows into the ShopBoss tables and reads back the
 * distinct IDs already stored for one Bigid value. Every method opens its own SqlConnection from
 * the "AutoRepairSMSTransferInfo" connection string and makes one Dapper call, so calls share
 * nothing but that string. Inserts log at Error level and return -1 on failure. The ID reads log
 * at Debug level and return an empty sequence, so a failed read looks the same as one that found
 * no rows.
 */
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ELVIREN.JaldeVio.Presentation.WPF.DataAccesses
{
    public class AutoRepairSMSTransferInfoDataAccess
    {
        private readonly string _connectionString;

        public AutoRepairSMSTransferInfoDataAccess(IConfigurationRoot configuration)
        {
            _connectionString = configuration.GetConnectionString("AutoRepairSMSTransferInfo");
        }

        /// <summary>
        /// A new, unopened connection each time; Dapper opens it for the call and the using block
        /// disposes it.
        /// </summary>
        private SqlConnection GetConnection() => new SqlConnection(_connectionString);

        public int InsertCustomers(IEnumerable<CustomerModel> items)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    string query = @"INSERT INTO [ShopBoss_Customers]
           ([CustomerID]
           ,[CustomerFirst]
           ,[CustomerLast]
           ,[CustomerAddress]
           ,[CustomerCity]
           ,[CustomerState]
           ,[CustomerZip]
           ,[CustomerPhone]
           ,[CellPhone]
           ,[email]
           ,[Bigid]
           ,[IsDone])
     VALUES
           (@CustomerID
           ,@CustomerFirst
           ,@CustomerLast
           ,@CustomerAddress
           ,@CustomerCity
           ,@CustomerState
           ,@CustomerZip
           ,@CustomerPhone
           ,@CellPhone
           ,@Email
           ,@Bigid
           ,@IsDone)";
                    // Given a sequence, Dapper runs the INSERT once per item, binding parameters
                    // to same-named properties, and returns the summed row count, so three
                    // customers give 3.
                    var result = connection.Execute(query, items);
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to insert customer");
                // No transaction is used, so rows inserted before the failing item stay in the
                // table even though -1 is returned.
                return -1;

            }
        }

        /// <summary>
        /// DISTINCT returns each CustomerID once, even when several rows for the Bigid share it.
        /// </summary>
        public IEnumerable<CustomerModel> GetCustomerIDs(string bigId)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    // Query buffers its results by default, so the list is complete before the
                    // connection is disposed; each model has only CustomerID filled in.
                    var result = connection.Query<CustomerModel>("SELECT DISTINCT(CustomerID) as [CustomerID] FROM [ShopBoss_Customers] WHERE BigId=@BigID", new { BigID = bigId });
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e, "Failed to get unique customer ids");
                return Enumerable.Empty<CustomerModel>();
            }
        }

        public int InsertRepairOrders(IEnumerable<RepairOrderModel> items)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    string query = @"INSERT INTO [dbo].[ShopBoss_RepairOrders]
           ([ROID]
           ,[CustomerID]
           ,[VehID]
           ,[TotalRO]
           ,[VehicleMiles]
           ,[MilesOut]
           ,[DateIn]
           ,[TimeIn]
           ,[Bigid]
           ,[IsDone])
     VALUES
           (@ROID
           ,@CustomerID
           ,@VehID
           ,@TotalRO
           ,@VehicleMiles
           ,@MilesOut
           ,@DateIn
           ,@TimeIn
           ,@Bigid
           ,@IsDone)";
                    // Same per-item execution as InsertCustomers: the result is the number of
                    // repair orders written, or -1 if any insert threw.
                    var result = connection.Execute(query, items);
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to insert repair orders");
                return -1;

            }
        }

        public IEnumerable<RepairOrderModel> GetRepairOrderIds(string bigId)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    // Each returned model carries only ROID; its other properties keep their
                    // defaults.
                    var result = connection.Query<RepairOrderModel>("SELECT DISTINCT(ROID) as [ROID] FROM [ShopBoss_RepairOrders] WHERE BigId=@BigID", new { BigID = bigId });
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e, "Failed to get unique repair order ids");
                return Enumerable.Empty<RepairOrderModel>();
            }
        }

        public int InsertVehicles(IEnumerable<VehicleModel> items)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    string query = @"INSERT INTO [dbo].[ShopBoss_Vehicles]
           ([VehID]
           ,[CustomerID]
           ,[VehYear]
           ,[VehMake]
           ,[VehModel]
           ,[VehLicense]
           ,[VehState]
           ,[Vin]
           ,[VehEngine]
           ,[Bigid]
           ,[IsDone])
     VALUES
           (@VehID
           ,@CustomerID
           ,@VehYear
           ,@VehMake
           ,@VehModel
           ,@VehLicense
           ,@VehState
           ,@Vin
           ,@VehEngine
           ,@BigID
           ,@IsDone)";
                    // Returns the number of vehicles written, one INSERT per item; rows written
                    // before a failure remain.
                    var result = connection.Execute(query, items);
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to insert repair orders");
                return -1;

            }
        }

        public IEnumerable<VehicleModel> GetVehicleIds(string bigId)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    // Only VehID is selected, so it is the sole populated property of each
                    // returned model.
                    var result = connection.Query<VehicleModel>("SELECT DISTINCT(VehID) as [VehID] FROM [ShopBoss_Vehicles] WHERE BigId=@BigID", new { BigID = bigId });
                    return result;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e, "Failed to get unique repair order ids");
                return Enumerable.Empty<VehicleModel>();
            }
        }
    }
}
