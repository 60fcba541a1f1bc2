/*
 * Writes CDK data fetched for one account into SQL tables: customers, service repair orders and
 * help employees. Each public method gets its own connection from the base class's GetConnection,
 * opens it, starts a transaction and inserts the rows through Dapper. For each row it passes the
 * row's own properties plus a BigID built by WithBigId. Customers and repair orders are sent in
 * chunks. After the rows, the same transaction inserts or updates the account's SyncTable row, so
 * a failure rolls back both the data and the sync marker before the exception is rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Dapper;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Application.DTOs;
using ELVIREN.JaldeVio.Infrastructure.Persistence;
using ELVIREN.JaldeVio.Infrastructure.Utils;
using Serilog;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public class CdkDataAccess : SqlDataAccess
{
    /// <summary>
    /// Chunk size handed to AsChunks for customer inserts. Each chunk becomes one Dapper Execute
    /// call, and Execute runs the INSERT once per element.
    /// </summary>
    private int _customerChunkCount = 100;
    /// <summary>
    /// Chunk size for repair order inserts, used the same way as the customer chunk size.
    /// </summary>
    private int _repairOrderChunkCount = 100;

    public CdkDataAccess(IConfiguration configuration) : base(configuration)
    { }

    /// <summary>
    /// Builds the parameter sets for a multi-row Execute. Each item becomes a DynamicParameters
    /// whose named values are read from the item's properties, and BigID is added to each one. The
    /// Select is lazy, so the sets are built only as Dapper enumerates them.
    /// </summary>
    private static IEnumerable<DynamicParameters> WithBigId<T>(IEnumerable<T> items, string accountId)
    {
        return items.Select(item =>
        {
            var parameters = new DynamicParameters(item);
            // A null account id is stored as an empty string rather than NULL. Every row in one
            // call gets the same BigID.
            parameters.Add("BigID", accountId ?? string.Empty);
            return parameters;
        });
    }

    /// <summary>
    /// Inserts every customer in data.Customer for the account, then marks the "CDK_Customers" sync
    /// entry as bulk complete with the current local time. The caller's sync object, when given, is
    /// modified in place.
    /// </summary>
    public void InsertCustomers(Customers data, string accountId, Domain.Interfaces.ISyncTableModel? sync)
    {
        // Uses null-conditional access, so this log line runs safely before the null checks below.
        Log.Debug("Inserting customers. AccountID: {0}, Count: {1}", accountId, data?.Customer?.Length ?? 0);
        // A null wrapper, a null array or an empty array all return here without opening a
        // connection, so SyncTable is not touched and SyncDate keeps its old value.
        if (data == null || data.Customer == null || data.Customer.Length == 0)
        {
            Log.Debug("No new customers found");
            return;
        }

        // The using blocks dispose the transaction and then the connection, including when the
        // catch rethrows.
        using (var conn = GetConnection())
        {
            conn.Open();
            using (var trans = conn.BeginTransaction())
            {
                try
                {
                    // Dapper fills each @name except @BigID from the customer property of the same
                    // name. Adding or removing a column therefore means changing both lists, and
                    // the Customer type if needed.
                    var query = @"INSERT INTO [dbo].[CDK_Customer] (
	[BigID]
	,[Address]
	,[AddressSecondLine]
	,[Birthdate]
	,[BlockEMail]
	,[BlockMail]
	,[BlockPhone]
	,[BusinessPhone]
	,[BusinessPhoneExt]
	,[Cellular]
	,[City]
	,[Comment]
	,[CommentDate]
	,[ContactMethod]
	,[Country]
	,[County]
	,[CreditLimit]
	,[CurrentDue]
	,[CustNo]
	,[DateAdded]
	,[DeleteDataDate]
	,[DeleteDataTime]
	,[DriverLicenseExpDate]
	,[DriverLicenseStOrProv]
	,[Email]
	,[Email2]
	,[Email3]
	,[EmailDesc]
	,[EmailDesc2]
	,[EmailDesc3]
	,[Employer]
	,[ErrorLevel]
	,[ErrorMessage]
	,[FirstName]
	,[Gender]
	,[HomeFax]
	,[HomePhone]
	,[HostItemID]
	,[InsAgency]
	,[InsAgent]
	,[InsAgentAddress1]
	,[InsAgentAddress2]
	,[InsAgentCity]
	,[InsAgentPhone]
	,[InsAgentState]
	,[InsAgentZipOrPostalCode]
	,[InsCompany]
	,[InsCompanyAddress1]
	,[InsCompanyAddress2]
	,[InsCompanyCity]
	,[InsCompanyPhone]
	,[InsCompanyState]
	,[InsCompanyZipOrPostalCode]
	,[InsPolicyExpDate]
	,[InsPolicyNo]
	,[InsVerifiedBy]
	,[InsVerifiedDate]
	,[Language]
	,[LastName]
	,[LastUpdated]
	,[Mailability]
	,[MiddleName]
	,[Name1]
	,[Name2Company]
	,[Name2First]
	,[Name2Last]
	,[Name2Middle]
	,[Name2Suffix]
	,[Name2Title]
	,[NameBalances1]
	,[NameCode]
	,[NameCompany]
	,[NameSuffix]
	,[NameTitle]
	,[OptOutDate]
	,[OptOutTime]
	,[Over120Due]
	,[Over30Due]
	,[Over60Due]
	,[Over90Due]
	,[Pager]
	,[PartsCounterCode]
	,[PartsFlag]
	,[PartsType]
	,[PreferredContactDay]
	,[PreferredContactMethod]
	,[PreferredContactTime]
	,[PreferredLanguage]
	,[SaleType]
	,[SecondaryHomePhone]
	,[ServiceCustomer]
	,[SpecInstructions]
	,[SpecInstructions2]
	,[SpecInstructions3]
	,[SpecInstructions4]
	,[SpecInstructions5]
	,[State]
	,[TaxCode]
	,[Telephone]
	,[TextMessageCarrier]
	,[TextMessagePhone]
	,[Title1]
	,[ZipOrPostalCode]
	)
VALUES (
	@BigID
	,@Address
	,@AddressSecondLine
	,@Birthdate
	,@BlockEMail
	,@BlockMail
	,@BlockPhone
	,@BusinessPhone
	,@BusinessPhoneExt
	,@Cellular
	,@City
	,@Comment
	,@CommentDate
	,@ContactMethod
	,@Country
	,@County
	,@CreditLimit
	,@CurrentDue
	,@CustNo
	,@DateAdded
	,@DeleteDataDate
	,@DeleteDataTime
	,@DriverLicenseExpDate
	,@DriverLicenseStOrProv
	,@Email
	,@Email2
	,@Email3
	,@EmailDesc
	,@EmailDesc2
	,@EmailDesc3
	,@Employer
	,@ErrorLevel
	,@ErrorMessage
	,@FirstName
	,@Gender
	,@HomeFax
	,@HomePhone
	,@HostItemID
	,@InsAgency
	,@InsAgent
	,@InsAgentAddress1
	,@InsAgentAddress2
	,@InsAgentCity
	,@InsAgentPhone
	,@InsAgentState
	,@InsAgentZipOrPostalCode
	,@InsCompany
	,@InsCompanyAddress1
	,@InsCompanyAddress2
	,@InsCompanyCity
	,@InsCompanyPhone
	,@InsCompanyState
	,@InsCompanyZipOrPostalCode
	,@InsPolicyExpDate
	,@InsPolicyNo
	,@InsVerifiedBy
	,@InsVerifiedDate
	,@Language
	,@LastName
	,@LastUpdated
	,@Mailability
	,@MiddleName
	,@Name1
	,@Name2Company
	,@Name2First
	,@Name2Last
	,@Name2Middle
	,@Name2Suffix
	,@Name2Title
	,@NameBalances1
	,@NameCode
	,@NameCompany
	,@NameSuffix
	,@NameTitle
	,@OptOutDate
	,@OptOutTime
	,@Over120Due
	,@Over30Due
	,@Over60Due
	,@Over90Due
	,@Pager
	,@PartsCounterCode
	,@PartsFlag
	,@PartsType
	,@PreferredContactDay
	,@PreferredContactMethod
	,@PreferredContactTime
	,@PreferredLanguage
	,@SaleType
	,@SecondaryHomePhone
	,@ServiceCustomer
	,@SpecInstructions
	,@SpecInstructions2
	,@SpecInstructions3
	,@SpecInstructions4
	,@SpecInstructions5
	,@State
	,@TaxCode
	,@Telephone
	,@TextMessageCarrier
	,@TextMessagePhone
	,@Title1
	,@ZipOrPostalCode
	)";

                    // Sums the affected-row counts that Execute returns across all chunks. This
                    // total is only logged; nothing compares it with the input length.
                    var count = 0;
                    foreach (var chunk in data.Customer.AsChunks(_customerChunkCount))
                    {
                        // Logs the range before the chunk is inserted. For example, with 250
                        // customers in chunks of 100, 100 and 50, the lines read 0-100/250,
                        // 100-200/250 and 200-250/250.
                        Log.Debug("Inserting {0}-{1}/{2}", count, count + chunk.Count, data.Customer.Length);
                        // Passing trans on each call keeps every chunk inside the one transaction,
                        // so a failure in a later chunk also undoes the earlier ones.
                        count += conn.Execute(query, WithBigId(chunk, accountId), transaction: trans);
                    }

                    Log.Debug("{0}/{1} items inserted", count, data.Customer.Length);

                    // A null sync makes the method INSERT a new SyncTable row. Otherwise it
                    // UPDATEs the row matched by the object's AccountID and Name, so those two
                    // values decide which row changes. An update that matches no row changes
                    // nothing and raises no error.
                    if (sync == null)
                    {
                        // Assigning a new object only changes the local parameter, so the caller
                        // never sees this instance.
                        sync = new Application.DTOs.SyncTableModel()
                        {
                            AccountID = accountId,
                            BulkComplete = true,
                            Name = "CDK_Customers",
                            SyncDate = DateTime.Now
                        };
                        // The SyncTable write runs inside the same transaction as the data rows.
                        // It commits or rolls back with them.
                        conn.Execute("INSERT INTO SyncTable (AccountID, Name, SyncDate, BulkComplete) VALUES (@AccountID, @Name, @SyncDate, @BulkComplete)", sync, trans);
                    }
                    else
                    {
                        sync.BulkComplete = true;
                        // Customers use the wall-clock time as SyncDate, unlike repair orders,
                        // which store the requested end of range.
                        sync.SyncDate = DateTime.Now;
                        conn.Execute("UPDATE SyncTable SET SyncDate=@SyncDate, BulkComplete=@BulkComplete WHERE AccountID=@AccountID AND Name=@Name", sync, trans);
                    }

                    // The commit happens only after both the data and the sync row are written. A
                    // crash before this point leaves neither in place.
                    trans.Commit();
                    Log.Debug("Insert complete");
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to insert items");
                    // The rollback undoes every chunk already inserted and any SyncTable change.
                    // The bare throw then passes the original exception and stack trace to the
                    // caller.
                    trans.Rollback();
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Inserts the adapted repair order rows, then records how far the loaded range reaches in the
    /// "CDK_SROD" sync entry. The end parameter becomes SyncDate, and BulkComplete depends on
    /// whether end has reached today.
    /// </summary>
    public void InsertServiceRepairOrder(List<ServiceROAdapter> data, string AccountID, Domain.Interfaces.ISyncTableModel? sync, DateTime end)
    {
        // On a null or empty list the method returns before any database work. In that case
        // SyncDate is not moved to end, even though the range was requested.
        if (data == null || data.Count == 0)
        {
            Log.Debug("No service repair order data");
            return;
        }

        using (var conn = GetConnection())
        {
            conn.Open();
            using (var trans = conn.BeginTransaction())
            {
                try
                {
                    #region By Chunks
                    // Every @name except @BigID comes from the ServiceROAdapter property with that
                    // name. The column list, the VALUES list and the adapter have to stay in step,
                    // or the statement fails for lack of a parameter.
                    var query = @"INSERT INTO [dbo].[CDK_SROD] (
	[BigID]
	,[AddOnFlag]
	,[Address]
	,[ApptDate]
	,[ApptFlag]
	,[ApptTime]
	,[BlockAutoMsg]
	,[BookedDate]
	,[BookedTime]
	,[BookerNo]
	,[Cashier]
	,[CityStateZip]
	,[ClosedDate]
	,[ComebackFlag]
	,[Comments]
	,[ContactEmailAddress]
	,[ContactPhoneNumber]
	,[CustNo]
	,[DeliveryDate]
	,[EmailAddress]
	,[EmailDesc]
	,[EmailMultivalueCount]
	,[ErrorLevel]
	,[ErrorMessage]
	,[EstComplDate]
	,[EstComplTime]
	,[HasCustPayFlag]
	,[HasIntPayFlag]
	,[HasWarrPayFlag]
	,[HostItemID]
	,[LastServiceDate]
	,[LicenseNumber]
	,[LotLocation]
	,[Make]
	,[MakeDesc]
	,[Mileage]
	,[MileageLastVisit]
	,[MileageOut]
	,[Model]
	,[ModelDesc]
	,[Name1]
	,[Name2]
	,[OpenDate]
	,[OpenTime]
	,[OrigPromisedDate]
	,[OrigPromisedTime]
	,[OrigWaiterFlag]
	,[PhoneDesc]
	,[PhoneExt]
	,[PhoneMultivalueCount]
	,[PhoneNumber]
	,[PostedDate]
	,[PriorityValue]
	,[PromisedDate]
	,[PromisedTime]
	,[PurchaseOrderNo]
	,[RONumber]
	,[Remarks]
	,[RentalFlag]
	,[ServiceAdvisor]
	,[SoldByDealerFlag]
	,[SpecialCustFlag]
	,[StatusCode]
	,[StatusDesc]
	,[TagNo]
	,[VIN]
	,[VehID]
	,[VehicleColor]
	,[VoidedDate]
	,[WaiterFlag]
	,[Year]
	,[Zip]
	,[dedActualAmount]
	,[dedLaborAmount]
	,[dedLaborType]
	,[dedLineCodes]
	,[dedMaximumAmount]
	,[dedMultivalueCount]
	,[dedPartsAmount]
	,[dedSequenceNo]
	,[disAppliedBy]
	,[disClassOrType]
	,[disDebitAccountNo]
	,[disDebitControlNo]
	,[disDebitTargetCo]
	,[disDesc]
	,[disDiscountID]
	,[disLaborDiscount]
	,[disLevel]
	,[disLineCode]
	,[disLopSeqNo]
	,[disManagerOverride]
	,[disMultivalueCount]
	,[disOriginalDiscount]
	,[disOverrideAmount]
	,[disOverrideGPAmount]
	,[disOverrideGPPercent]
	,[disOverridePercent]
	,[disOverrideTarget]
	,[disPartsDiscount]
	,[disSequenceNo]
	,[disTotalDiscount]
	,[disUserID]
	,[feeCost]
	,[feeFeeID]
	,[feeLOPorPartFlag]
	,[feeLOPorPartSeqNo]
	,[feeLaborType]
	,[feeLineCode]
	,[feeMcdPercentage]
	,[feeMultivalueCount]
	,[feeOpCode]
	,[feeOpCodeDesc]
	,[feeSale]
	,[feeSequenceNo]
	,[feeType]
	,[hrsActualHours]
	,[hrsCost]
	,[hrsFlagHours]
	,[hrsHourType]
	,[hrsLaborType]
	,[hrsLineCode]
	,[hrsMcdPercentage]
	,[hrsMultivalueCount]
	,[hrsOtherHours]
	,[hrsPercentage]
	,[hrsSale]
	,[hrsSequenceNo]
	,[hrsSoldHours]
	,[hrsTechNo]
	,[hrsTimeCardHours]
	,[lbrActualHours]
	,[lbrComebackFlag]
	,[lbrComebackRO]
	,[lbrComebackSA]
	,[lbrComebackTech]
	,[lbrCost]
	,[lbrFlagHours]
	,[lbrForcedShopCharge]
	,[lbrLaborType]
	,[lbrLineCode]
	,[lbrMcdPercentage]
	,[lbrMultivalueCount]
	,[lbrOpCode]
	,[lbrOpCodeDesc]
	,[lbrOperationType]
	,[lbrOtherHours]
	,[lbrSale]
	,[lbrSequenceNo]
	,[lbrSoldHours]
	,[lbrTechNo]
	,[lbrTimeCardHours]
	,[linActualWork]
	,[linAddOnFlag]
	,[linBookerNo]
	,[linCampaignCode]
	,[linCause]
	,[linComebackFlag]
	,[linComplaintCode]
	,[linDispatchCode]
	,[linEstDuration]
	,[linLineCode]
	,[linMultivalueCount]
	,[linServiceRequest]
	,[linStatusCode]
	,[linStatusDesc]
	,[linStoryEmployeeNo]
	,[linStorySequenceNo]
	,[linStoryText]
	,[mlsCost]
	,[mlsLaborType]
	,[mlsLineCode]
	,[mlsMcdPercentage]
	,[mlsMultivalueCount]
	,[mlsOpCode]
	,[mlsOpCodeDesc]
	,[mlsSale]
	,[mlsSequenceNo]
	,[mlsType]
	,[payCPTotal]
	,[payInsuranceFlag]
	,[payMultivalueCount]
	,[payPaymentAmount]
	,[payPaymentCode]
	,[payPaymentsMade]
	,[prtBin1]
	,[prtClass]
	,[prtComp]
	,[prtCompLineCode]
	,[prtCoreCost]
	,[prtCoreSale]
	,[prtCost]
	,[prtDesc]
	,[prtEmployeeNo]
	,[prtExtendedCost]
	,[prtExtendedSale]
	,[prtLaborSequenceNo]
	,[prtLaborType]
	,[prtLineCode]
	,[prtList]
	,[prtMcdPercentage]
	,[prtMultivalueCount]
	,[prtOutsideSalesmanNo]
	,[prtPartNo]
	,[prtQtyBackordered]
	,[prtQtyFilled]
	,[prtQtyOnHand]
	,[prtQtyOrdered]
	,[prtQtySold]
	,[prtSale]
	,[prtSequenceNo]
	,[prtSource]
	,[prtSpecialStatus]
	,[prtUnitServiceCharge]
	,[punAlteredFlag]
	,[punDuration]
	,[punLineCode]
	,[punMultivalueCount]
	,[punTechNo]
	,[punTimeOff]
	,[punTimeOn]
	,[punWorkDate]
	,[punWorkType]
	,[rapApptID]
	,[rapMultivalueCount]
	,[totActualHours]
	,[totCoreCost]
	,[totCoreSale]
	,[totDiscount]
	,[totFlagHours]
	,[totForcedShopCharge]
	,[totLaborCost]
	,[totLaborCount]
	,[totLaborDiscount]
	,[totLaborSale]
	,[totLaborSalePostDed]
	,[totLocalTax]
	,[totLubeCost]
	,[totLubeCount]
	,[totLubeSale]
	,[totMiscCost]
	,[totMiscCount]
	,[totMiscSale]
	,[totMultivalueCount]
	,[totOtherHours]
	,[totPartsCost]
	,[totPartsCount]
	,[totPartsDiscount]
	,[totPartsSale]
	,[totPartsSalePostDed]
	,[totPayType]
	,[totRoCost]
	,[totRoSale]
	,[totRoSalePostDed]
	,[totRoTax]
	,[totShopChargeCost]
	,[totShopChargeSale]
	,[totSoldHours]
	,[totStateTax]
	,[totSubletCost]
	,[totSubletCount]
	,[totSubletSale]
	,[totSupp2Tax]
	,[totSupp3Tax]
	,[totSupp4Tax]
	,[totTimeCardHours]
	,[warAuthorizationCode]
	,[warClaimType]
	,[warConditionCode]
	,[warFailedPartNo]
	,[warFailedPartsCount]
	,[warFailureCode]
	,[warLaborSequenceNo]
	,[warLineCode]
	,[warMultivalueCount]
	)
VALUES (
	@BigID
	,@AddOnFlag
	,@Address
	,@ApptDate
	,@ApptFlag
	,@ApptTime
	,@BlockAutoMsg
	,@BookedDate
	,@BookedTime
	,@BookerNo
	,@Cashier
	,@CityStateZip
	,@ClosedDate
	,@ComebackFlag
	,@Comments
	,@ContactEmailAddress
	,@ContactPhoneNumber
	,@CustNo
	,@DeliveryDate
	,@EmailAddress
	,@EmailDesc
	,@EmailMultivalueCount
	,@ErrorLevel
	,@ErrorMessage
	,@EstComplDate
	,@EstComplTime
	,@HasCustPayFlag
	,@HasIntPayFlag
	,@HasWarrPayFlag
	,@HostItemID
	,@LastServiceDate
	,@LicenseNumber
	,@LotLocation
	,@Make
	,@MakeDesc
	,@Mileage
	,@MileageLastVisit
	,@MileageOut
	,@Model
	,@ModelDesc
	,@Name1
	,@Name2
	,@OpenDate
	,@OpenTime
	,@OrigPromisedDate
	,@OrigPromisedTime
	,@OrigWaiterFlag
	,@PhoneDesc
	,@PhoneExt
	,@PhoneMultivalueCount
	,@PhoneNumber
	,@PostedDate
	,@PriorityValue
	,@PromisedDate
	,@PromisedTime
	,@PurchaseOrderNo
	,@RONumber
	,@Remarks
	,@RentalFlag
	,@ServiceAdvisor
	,@SoldByDealerFlag
	,@SpecialCustFlag
	,@StatusCode
	,@StatusDesc
	,@TagNo
	,@VIN
	,@VehID
	,@VehicleColor
	,@VoidedDate
	,@WaiterFlag
	,@Year
	,@Zip
	,@dedActualAmount
	,@dedLaborAmount
	,@dedLaborType
	,@dedLineCodes
	,@dedMaximumAmount
	,@dedMultivalueCount
	,@dedPartsAmount
	,@dedSequenceNo
	,@disAppliedBy
	,@disClassOrType
	,@disDebitAccountNo
	,@disDebitControlNo
	,@disDebitTargetCo
	,@disDesc
	,@disDiscountID
	,@disLaborDiscount
	,@disLevel
	,@disLineCode
	,@disLopSeqNo
	,@disManagerOverride
	,@disMultivalueCount
	,@disOriginalDiscount
	,@disOverrideAmount
	,@disOverrideGPAmount
	,@disOverrideGPPercent
	,@disOverridePercent
	,@disOverrideTarget
	,@disPartsDiscount
	,@disSequenceNo
	,@disTotalDiscount
	,@disUserID
	,@feeCost
	,@feeFeeID
	,@feeLOPorPartFlag
	,@feeLOPorPartSeqNo
	,@feeLaborType
	,@feeLineCode
	,@feeMcdPercentage
	,@feeMultivalueCount
	,@feeOpCode
	,@feeOpCodeDesc
	,@feeSale
	,@feeSequenceNo
	,@feeType
	,@hrsActualHours
	,@hrsCost
	,@hrsFlagHours
	,@hrsHourType
	,@hrsLaborType
	,@hrsLineCode
	,@hrsMcdPercentage
	,@hrsMultivalueCount
	,@hrsOtherHours
	,@hrsPercentage
	,@hrsSale
	,@hrsSequenceNo
	,@hrsSoldHours
	,@hrsTechNo
	,@hrsTimeCardHours
	,@lbrActualHours
	,@lbrComebackFlag
	,@lbrComebackRO
	,@lbrComebackSA
	,@lbrComebackTech
	,@lbrCost
	,@lbrFlagHours
	,@lbrForcedShopCharge
	,@lbrLaborType
	,@lbrLineCode
	,@lbrMcdPercentage
	,@lbrMultivalueCount
	,@lbrOpCode
	,@lbrOpCodeDesc
	,@lbrOperationType
	,@lbrOtherHours
	,@lbrSale
	,@lbrSequenceNo
	,@lbrSoldHours
	,@lbrTechNo
	,@lbrTimeCardHours
	,@linActualWork
	,@linAddOnFlag
	,@linBookerNo
	,@linCampaignCode
	,@linCause
	,@linComebackFlag
	,@linComplaintCode
	,@linDispatchCode
	,@linEstDuration
	,@linLineCode
	,@linMultivalueCount
	,@linServiceRequest
	,@linStatusCode
	,@linStatusDesc
	,@linStoryEmployeeNo
	,@linStorySequenceNo
	,@linStoryText
	,@mlsCost
	,@mlsLaborType
	,@mlsLineCode
	,@mlsMcdPercentage
	,@mlsMultivalueCount
	,@mlsOpCode
	,@mlsOpCodeDesc
	,@mlsSale
	,@mlsSequenceNo
	,@mlsType
	,@payCPTotal
	,@payInsuranceFlag
	,@payMultivalueCount
	,@payPaymentAmount
	,@payPaymentCode
	,@payPaymentsMade
	,@prtBin1
	,@prtClass
	,@prtComp
	,@prtCompLineCode
	,@prtCoreCost
	,@prtCoreSale
	,@prtCost
	,@prtDesc
	,@prtEmployeeNo
	,@prtExtendedCost
	,@prtExtendedSale
	,@prtLaborSequenceNo
	,@prtLaborType
	,@prtLineCode
	,@prtList
	,@prtMcdPercentage
	,@prtMultivalueCount
	,@prtOutsideSalesmanNo
	,@prtPartNo
	,@prtQtyBackordered
	,@prtQtyFilled
	,@prtQtyOnHand
	,@prtQtyOrdered
	,@prtQtySold
	,@prtSale
	,@prtSequenceNo
	,@prtSource
	,@prtSpecialStatus
	,@prtUnitServiceCharge
	,@punAlteredFlag
	,@punDuration
	,@punLineCode
	,@punMultivalueCount
	,@punTechNo
	,@punTimeOff
	,@punTimeOn
	,@punWorkDate
	,@punWorkType
	,@rapApptID
	,@rapMultivalueCount
	,@totActualHours
	,@totCoreCost
	,@totCoreSale
	,@totDiscount
	,@totFlagHours
	,@totForcedShopCharge
	,@totLaborCost
	,@totLaborCount
	,@totLaborDiscount
	,@totLaborSale
	,@totLaborSalePostDed
	,@totLocalTax
	,@totLubeCost
	,@totLubeCount
	,@totLubeSale
	,@totMiscCost
	,@totMiscCount
	,@totMiscSale
	,@totMultivalueCount
	,@totOtherHours
	,@totPartsCost
	,@totPartsCount
	,@totPartsDiscount
	,@totPartsSale
	,@totPartsSalePostDed
	,@totPayType
	,@totRoCost
	,@totRoSale
	,@totRoSalePostDed
	,@totRoTax
	,@totShopChargeCost
	,@totShopChargeSale
	,@totSoldHours
	,@totStateTax
	,@totSubletCost
	,@totSubletCount
	,@totSubletSale
	,@totSupp2Tax
	,@totSupp3Tax
	,@totSupp4Tax
	,@totTimeCardHours
	,@warAuthorizationCode
	,@warClaimType
	,@warConditionCode
	,@warFailedPartNo
	,@warFailedPartsCount
	,@warFailureCode
	,@warLaborSequenceNo
	,@warLineCode
	,@warMultivalueCount
	)";

                    var count = 0;
                    // The same chunking as for customers, with the repair order chunk size.
                    foreach (var chunk in data.AsChunks(_repairOrderChunkCount))
                    {
                        // Here the transaction is passed positionally, as Execute's third
                        // parameter. Every chunk shares the one transaction.
                        count += conn.Execute(query, WithBigId(chunk, AccountID), trans);
                        // The count is logged after each chunk. For example, 230 orders in chunks
                        // of 100 give 100/230, 200/230 and 230/230, assuming each insert affects
                        // one row.
                        Serilog.Log.Debug("{0}/{1} inserted", count, data.Count);
                    }

                    // The same insert-or-update choice as for customers. The row is keyed by
                    // AccountID and Name.
                    if (sync == null)
                    {
                        // DateTime.Today is local midnight, so an end anywhere in today or later
                        // counts as complete. For example, end at today 08:00 gives true, while
                        // end at yesterday 23:59 gives false and leaves BulkComplete unset.
                        sync = new Application.DTOs.SyncTableModel()
                        {
                            AccountID = AccountID,
                            BulkComplete = end >= DateTime.Today,
                            Name = "CDK_SROD",
                            SyncDate = end
                        };
                        conn.Execute("INSERT INTO SyncTable (AccountID, Name, SyncDate, BulkComplete) VALUES (@AccountID, @Name, @SyncDate, @BulkComplete)", sync, trans);
                    }
                    else
                    {
                        // The existing sync object is changed in place, so the caller sees the new
                        // BulkComplete and SyncDate after a successful return. The values stay
                        // changed even if the commit later fails.
                        sync.BulkComplete = end >= DateTime.Today;
                        // The stored SyncDate is the end of the requested range, not the time the
                        // insert ran.
                        sync.SyncDate = end;
                        conn.Execute("UPDATE SyncTable SET SyncDate=@SyncDate, BulkComplete=@BulkComplete WHERE AccountID=@AccountID AND Name=@Name", sync, trans);
                    }

                    #endregion

                    trans.Commit();
                    Serilog.Log.Debug("Insert complete");
                }
                catch (Exception e)
                {
                    // Logging goes through the fully qualified Serilog.Log, the same static logger
                    // used as Log elsewhere in this class.
                    Serilog.Log.Error(e, "Failed to insert items");
                    trans.Rollback();
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Inserts all help employees in one Execute with no chunking, then marks the "CDK_HelpEmp"
    /// sync entry complete at the current local time. Null or empty input returns early, as in the
    /// other methods.
    /// </summary>
    public void InsertHelpEmployees(HelpEmployee data, string AccountID, Domain.Interfaces.ISyncTableModel? sync)
    {
        if (data == null || data.HelpEmployee1 == null || data.HelpEmployee1.Length == 0)
        {
            Serilog.Log.Debug("No new help employee found");
            return;
        }

        using (var conn = GetConnection())
        {
            conn.Open();
            using (var trans = conn.BeginTransaction())
            {

                try
                {
                    // Id and Name are read from each HelpEmployee1 element. BigID comes from
                    // WithBigId.
                    var query = @"INSERT INTO CDK_HelpEmp (BigID, Id, Name) VALUES (@BigID, @Id, @Name)";

                    // The returned affected-row count is discarded, so this path neither logs nor
                    // checks how many rows were written.
                    conn.Execute(query, WithBigId(data.HelpEmployee1, AccountID), trans);

                    if (sync == null)
                    {
                        sync = new Application.DTOs.SyncTableModel()
                        {
                            AccountID = AccountID,
                            BulkComplete = true,
                            Name = "CDK_HelpEmp",
                            SyncDate = DateTime.Now
                        };
                        // The sync handling matches InsertCustomers: a new row when sync is null,
                        // otherwise an update keyed by AccountID and Name.
                        conn.Execute("INSERT INTO SyncTable (AccountID, Name, SyncDate, BulkComplete) VALUES (@AccountID, @Name, @SyncDate, @BulkComplete)", sync, trans);
                    }
                    else
                    {
                        sync.BulkComplete = true;
                        sync.SyncDate = DateTime.Now;
                        conn.Execute("UPDATE SyncTable SET SyncDate=@SyncDate, BulkComplete=@BulkComplete WHERE AccountID=@AccountID AND Name=@Name", sync, trans);
                    }

                    // Both the employee rows and the sync row become visible together only at this
                    // commit.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, "Failed to insert items");
                    // The rollback undoes the employee rows and the sync change together before
                    // the exception is rethrown.
                    trans.Rollback();
                    throw;
                }
            }
        }
    }
}
