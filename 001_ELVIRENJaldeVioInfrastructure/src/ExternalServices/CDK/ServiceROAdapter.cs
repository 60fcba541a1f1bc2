namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

/// <summary>
/// One CDK_SROD row: a property per parameter of the insert (BigID aside), filled from either
/// repair-order extract. Array fields are stored as comma-joined text.
/// </summary>
public class ServiceROAdapter
{
    public string AddOnFlag { get; set; }
    public string Address { get; set; }
    public string ApptDate { get; set; }
    public string ApptFlag { get; set; }
    public string ApptTime { get; set; }
    public string BlockAutoMsg { get; set; }
    public string BookedDate { get; set; }
    public string BookedTime { get; set; }
    public string BookerNo { get; set; }
    public string Cashier { get; set; }
    public string CityStateZip { get; set; }
    public string ClosedDate { get; set; }
    public string ComebackFlag { get; set; }
    public string Comments { get; set; }
    public string ContactEmailAddress { get; set; }
    public string ContactPhoneNumber { get; set; }
    public string CustNo { get; set; }
    public string DeliveryDate { get; set; }
    public string EmailAddress { get; set; }
    public string EmailDesc { get; set; }
    public string EmailMultivalueCount { get; set; }
    public string ErrorLevel { get; set; }
    public string ErrorMessage { get; set; }
    public string EstComplDate { get; set; }
    public string EstComplTime { get; set; }
    public string HasCustPayFlag { get; set; }
    public string HasIntPayFlag { get; set; }
    public string HasWarrPayFlag { get; set; }
    public string HostItemID { get; set; }
    public string LastServiceDate { get; set; }
    public string LicenseNumber { get; set; }
    public string LotLocation { get; set; }
    public string Make { get; set; }
    public string MakeDesc { get; set; }
    public string Mileage { get; set; }
    public string MileageLastVisit { get; set; }
    public string MileageOut { get; set; }
    public string Model { get; set; }
    public string ModelDesc { get; set; }
    public string Name1 { get; set; }
    public string Name2 { get; set; }
    public string OpenDate { get; set; }
    public string OpenTime { get; set; }
    public string OrigPromisedDate { get; set; }
    public string OrigPromisedTime { get; set; }
    public string OrigWaiterFlag { get; set; }
    public string PhoneDesc { get; set; }
    public string PhoneExt { get; set; }
    public string PhoneMultivalueCount { get; set; }
    public string PhoneNumber { get; set; }
    public string PostedDate { get; set; }
    public string PriorityValue { get; set; }
    public string PromisedDate { get; set; }
    public string PromisedTime { get; set; }
    public string PurchaseOrderNo { get; set; }
    public string RONumber { get; set; }
    public string Remarks { get; set; }
    public string RentalFlag { get; set; }
    public string ServiceAdvisor { get; set; }
    public string SoldByDealerFlag { get; set; }
    public string SpecialCustFlag { get; set; }
    public string StatusCode { get; set; }
    public string StatusDesc { get; set; }
    public string TagNo { get; set; }
    public string VIN { get; set; }
    public string VehID { get; set; }
    public string VehicleColor { get; set; }
    public string VoidedDate { get; set; }
    public string WaiterFlag { get; set; }
    public string Year { get; set; }
    public string Zip { get; set; }
    public string dedActualAmount { get; set; }
    public string dedLaborAmount { get; set; }
    public string dedLaborType { get; set; }
    public string dedLineCodes { get; set; }
    public string dedMaximumAmount { get; set; }
    public string dedMultivalueCount { get; set; }
    public string dedPartsAmount { get; set; }
    public string dedSequenceNo { get; set; }
    public string disAppliedBy { get; set; }
    public string disClassOrType { get; set; }
    public string disDebitAccountNo { get; set; }
    public string disDebitControlNo { get; set; }
    public string disDebitTargetCo { get; set; }
    public string disDesc { get; set; }
    public string disDiscountID { get; set; }
    public string disLaborDiscount { get; set; }
    public string disLevel { get; set; }
    public string disLineCode { get; set; }
    public string disLopSeqNo { get; set; }
    public string disManagerOverride { get; set; }
    public string disMultivalueCount { get; set; }
    public string disOriginalDiscount { get; set; }
    public string disOverrideAmount { get; set; }
    public string disOverrideGPAmount { get; set; }
    public string disOverrideGPPercent { get; set; }
    public string disOverridePercent { get; set; }
    public string disOverrideTarget { get; set; }
    public string disPartsDiscount { get; set; }
    public string disSequenceNo { get; set; }
    public string disTotalDiscount { get; set; }
    public string disUserID { get; set; }
    public string feeCost { get; set; }
    public string feeFeeID { get; set; }
    public string feeLOPorPartFlag { get; set; }
    public string feeLOPorPartSeqNo { get; set; }
    public string feeLaborType { get; set; }
    public string feeLineCode { get; set; }
    public string feeMcdPercentage { get; set; }
    public string feeMultivalueCount { get; set; }
    public string feeOpCode { get; set; }
    public string feeOpCodeDesc { get; set; }
    public string feeSale { get; set; }
    public string feeSequenceNo { get; set; }
    public string feeType { get; set; }
    public string hrsActualHours { get; set; }
    public string hrsCost { get; set; }
    public string hrsFlagHours { get; set; }
    public string hrsHourType { get; set; }
    public string hrsLaborType { get; set; }
    public string hrsLineCode { get; set; }
    public string hrsMcdPercentage { get; set; }
    public string hrsMultivalueCount { get; set; }
    public string hrsOtherHours { get; set; }
    public string hrsPercentage { get; set; }
    public string hrsSale { get; set; }
    public string hrsSequenceNo { get; set; }
    public string hrsSoldHours { get; set; }
    public string hrsTechNo { get; set; }
    public string hrsTimeCardHours { get; set; }
    public string lbrActualHours { get; set; }
    public string lbrComebackFlag { get; set; }
    public string lbrComebackRO { get; set; }
    public string lbrComebackSA { get; set; }
    public string lbrComebackTech { get; set; }
    public string lbrCost { get; set; }
    public string lbrFlagHours { get; set; }
    public string lbrForcedShopCharge { get; set; }
    public string lbrLaborType { get; set; }
    public string lbrLineCode { get; set; }
    public string lbrMcdPercentage { get; set; }
    public string lbrMultivalueCount { get; set; }
    public string lbrOpCode { get; set; }
    public string lbrOpCodeDesc { get; set; }
    public string lbrOperationType { get; set; }
    public string lbrOtherHours { get; set; }
    public string lbrSale { get; set; }
    public string lbrSequenceNo { get; set; }
    public string lbrSoldHours { get; set; }
    public string lbrTechNo { get; set; }
    public string lbrTimeCardHours { get; set; }
    public string linActualWork { get; set; }
    public string linAddOnFlag { get; set; }
    public string linBookerNo { get; set; }
    public string linCampaignCode { get; set; }
    public string linCause { get; set; }
    public string linComebackFlag { get; set; }
    public string linComplaintCode { get; set; }
    public string linDispatchCode { get; set; }
    public string linEstDuration { get; set; }
    public string linLineCode { get; set; }
    public string linMultivalueCount { get; set; }
    public string linServiceRequest { get; set; }
    public string linStatusCode { get; set; }
    public string linStatusDesc { get; set; }
    public string linStoryEmployeeNo { get; set; }
    public string linStorySequenceNo { get; set; }
    public string linStoryText { get; set; }
    public string mlsCost { get; set; }
    public string mlsLaborType { get; set; }
    public string mlsLineCode { get; set; }
    public string mlsMcdPercentage { get; set; }
    public string mlsMultivalueCount { get; set; }
    public string mlsOpCode { get; set; }
    public string mlsOpCodeDesc { get; set; }
    public string mlsSale { get; set; }
    public string mlsSequenceNo { get; set; }
    public string mlsType { get; set; }
    public string payCPTotal { get; set; }
    public string payInsuranceFlag { get; set; }
    public string payMultivalueCount { get; set; }
    public string payPaymentAmount { get; set; }
    public string payPaymentCode { get; set; }
    public string payPaymentsMade { get; set; }
    public string prtBin1 { get; set; }
    public string prtClass { get; set; }
    public string prtComp { get; set; }
    public string prtCompLineCode { get; set; }
    public string prtCoreCost { get; set; }
    public string prtCoreSale { get; set; }
    public string prtCost { get; set; }
    public string prtDesc { get; set; }
    public string prtEmployeeNo { get; set; }
    public string prtExtendedCost { get; set; }
    public string prtExtendedSale { get; set; }
    public string prtLaborSequenceNo { get; set; }
    public string prtLaborType { get; set; }
    public string prtLineCode { get; set; }
    public string prtList { get; set; }
    public string prtMcdPercentage { get; set; }
    public string prtMultivalueCount { get; set; }
    public string prtOutsideSalesmanNo { get; set; }
    public string prtPartNo { get; set; }
    public string prtQtyBackordered { get; set; }
    public string prtQtyFilled { get; set; }
    public string prtQtyOnHand { get; set; }
    public string prtQtyOrdered { get; set; }
    public string prtQtySold { get; set; }
    public string prtSale { get; set; }
    public string prtSequenceNo { get; set; }
    public string prtSource { get; set; }
    public string prtSpecialStatus { get; set; }
    public string prtUnitServiceCharge { get; set; }
    public string punAlteredFlag { get; set; }
    public string punDuration { get; set; }
    public string punLineCode { get; set; }
    public string punMultivalueCount { get; set; }
    public string punTechNo { get; set; }
    public string punTimeOff { get; set; }
    public string punTimeOn { get; set; }
    public string punWorkDate { get; set; }
    public string punWorkType { get; set; }
    public string rapApptID { get; set; }
    public string rapMultivalueCount { get; set; }
    public string totActualHours { get; set; }
    public string totCoreCost { get; set; }
    public string totCoreSale { get; set; }
    public string totDiscount { get; set; }
    public string totFlagHours { get; set; }
    public string totForcedShopCharge { get; set; }
    public string totLaborCost { get; set; }
    public string totLaborCount { get; set; }
    public string totLaborDiscount { get; set; }
    public string totLaborSale { get; set; }
    public string totLaborSalePostDed { get; set; }
    public string totLocalTax { get; set; }
    public string totLubeCost { get; set; }
    public string totLubeCount { get; set; }
    public string totLubeSale { get; set; }
    public string totMiscCost { get; set; }
    public string totMiscCount { get; set; }
    public string totMiscSale { get; set; }
    public string totMultivalueCount { get; set; }
    public string totOtherHours { get; set; }
    public string totPartsCost { get; set; }
    public string totPartsCount { get; set; }
    public string totPartsDiscount { get; set; }
    public string totPartsSale { get; set; }
    public string totPartsSalePostDed { get; set; }
    public string totPayType { get; set; }
    public string totRoCost { get; set; }
    public string totRoSale { get; set; }
    public string totRoSalePostDed { get; set; }
    public string totRoTax { get; set; }
    public string totShopChargeCost { get; set; }
    public string totShopChargeSale { get; set; }
    public string totSoldHours { get; set; }
    public string totStateTax { get; set; }
    public string totSubletCost { get; set; }
    public string totSubletCount { get; set; }
    public string totSubletSale { get; set; }
    public string totSupp2Tax { get; set; }
    public string totSupp3Tax { get; set; }
    public string totSupp4Tax { get; set; }
    public string totTimeCardHours { get; set; }
    public string warAuthorizationCode { get; set; }
    public string warClaimType { get; set; }
    public string warConditionCode { get; set; }
    public string warFailedPartNo { get; set; }
    public string warFailedPartsCount { get; set; }
    public string warFailureCode { get; set; }
    public string warLaborSequenceNo { get; set; }
    public string warLineCode { get; set; }
    public string warMultivalueCount { get; set; }

    public static ServiceROAdapter Adapt(ServiceRODetailHistoryServiceRepairOrderHistory item) => FromItem(item);

    public static ServiceROAdapter Adapt(ServiceRODetailHistoryServiceRepairOrderClosed item) => FromItem(item);

    /// <summary>
    /// Both extract items carry the same members, so one mapping serves both. Where an insert
    /// name differs from the XML name, the XML name is read; totMiscCount and totPartsCount have
    /// no source and stay null.
    /// </summary>
    private static ServiceROAdapter FromItem(dynamic item)
    {
        return new ServiceROAdapter
        {
            AddOnFlag = item.AddOnFlag,
            Address = item.Address,
            ApptDate = item.ApptDate,
            ApptFlag = item.ApptFlag,
            ApptTime = item.ApptTime,
            BlockAutoMsg = item.BlockAutoMsg,
            BookedDate = item.BookedDate,
            BookedTime = item.BookedTime,
            BookerNo = item.BookerNo,
            Cashier = item.Cashier,
            CityStateZip = item.CityStateZip,
            ClosedDate = item.ClosedDate,
            ComebackFlag = item.ComebackFlag,
            Comments = item.Comments,
            ContactEmailAddress = item.ContactEmailAddress,
            ContactPhoneNumber = item.ContactPhoneNumber,
            CustNo = item.CustNo,
            DeliveryDate = item.DeliveryDate,
            EmailAddress = CloseItemArrayExtensions.Linearize(item.EmailAddress),
            EmailDesc = CloseItemArrayExtensions.Linearize(item.EmailDesc),
            EmailMultivalueCount = item.EmailMultivalueCount,
            ErrorLevel = item.ErrorLevel,
            ErrorMessage = item.ErrorMessage,
            EstComplDate = item.EstComplDate,
            EstComplTime = item.EstComplTime,
            HasCustPayFlag = item.HasCustPayFlag,
            HasIntPayFlag = item.HasIntPayFlag,
            HasWarrPayFlag = item.HasWarrPayFlag,
            HostItemID = item.HostItemID,
            LastServiceDate = item.LastServiceDate,
            LicenseNumber = item.LicenseNumber,
            LotLocation = item.LotLocation,
            Make = item.Make,
            MakeDesc = item.MakeDesc,
            Mileage = item.Mileage,
            MileageLastVisit = item.MileageLastVisit,
            MileageOut = item.MileageOut,
            Model = item.Model,
            ModelDesc = item.ModelDesc,
            Name1 = item.Name1,
            Name2 = item.Name2,
            OpenDate = item.OpenDate,
            OpenTime = item.OpenTime,
            OrigPromisedDate = item.OrigPromisedDate,
            OrigPromisedTime = item.OrigPromisedTime,
            OrigWaiterFlag = item.OrigWaiterFlag,
            PhoneDesc = CloseItemArrayExtensions.Linearize(item.PhoneDesc),
            PhoneExt = CloseItemArrayExtensions.Linearize(item.PhoneExt),
            PhoneMultivalueCount = item.PhoneMultivalueCount,
            PhoneNumber = CloseItemArrayExtensions.Linearize(item.PhoneNumber),
            PostedDate = item.PostedDate,
            PriorityValue = item.PriorityValue,
            PromisedDate = item.PromisedDate,
            PromisedTime = item.PromisedTime,
            PurchaseOrderNo = item.PurchaseOrderNo,
            RONumber = item.RONumber,
            Remarks = item.Remarks,
            RentalFlag = item.RentalFlag,
            ServiceAdvisor = item.ServiceAdvisor,
            SoldByDealerFlag = item.SoldByDealerFlag,
            SpecialCustFlag = item.SpecialCustFlag,
            StatusCode = item.StatusCode,
            StatusDesc = item.StatusDesc,
            TagNo = item.TagNo,
            VIN = item.VIN,
            VehID = item.VehID,
            VehicleColor = item.VehicleColor,
            VoidedDate = item.VoidedDate,
            WaiterFlag = item.WaiterFlag,
            Year = item.Year,
            Zip = item.Zip,
            dedActualAmount = CloseItemArrayExtensions.Linearize(item.dedActualAmount),
            dedLaborAmount = CloseItemArrayExtensions.Linearize(item.dedLaborAmount),
            dedLaborType = CloseItemArrayExtensions.Linearize(item.dedLaborType),
            dedLineCodes = CloseItemArrayExtensions.Linearize(item.dedLineCodes),
            dedMaximumAmount = CloseItemArrayExtensions.Linearize(item.dedmaximumAmount),
            dedMultivalueCount = CloseItemArrayExtensions.Linearize(item.dedMultivalueCount),
            dedPartsAmount = CloseItemArrayExtensions.Linearize(item.dedPartsAmount),
            dedSequenceNo = CloseItemArrayExtensions.Linearize(item.dedSequenceNo),
            disAppliedBy = CloseItemArrayExtensions.Linearize(item.disAppliedBy),
            disClassOrType = CloseItemArrayExtensions.Linearize(item.disClassOrType),
            disDebitAccountNo = CloseItemArrayExtensions.Linearize(item.disDebitAccountNo),
            disDebitControlNo = CloseItemArrayExtensions.Linearize(item.disDebitControlNo),
            disDebitTargetCo = CloseItemArrayExtensions.Linearize(item.disDebitTargetCo),
            disDesc = CloseItemArrayExtensions.Linearize(item.disDesc),
            disDiscountID = CloseItemArrayExtensions.Linearize(item.disDiscountID),
            disLaborDiscount = CloseItemArrayExtensions.Linearize(item.disLaborDiscount),
            disLevel = CloseItemArrayExtensions.Linearize(item.disLevel),
            disLineCode = CloseItemArrayExtensions.Linearize(item.disLineCode),
            disLopSeqNo = CloseItemArrayExtensions.Linearize(item.disLopSeqNo),
            disManagerOverride = CloseItemArrayExtensions.Linearize(item.disManagerOverride),
            disMultivalueCount = CloseItemArrayExtensions.Linearize(item.disMultivalueCount),
            disOriginalDiscount = CloseItemArrayExtensions.Linearize(item.disOriginalDiscount),
            disOverrideAmount = CloseItemArrayExtensions.Linearize(item.disOverrideAmount),
            disOverrideGPAmount = CloseItemArrayExtensions.Linearize(item.disOverrideGPAmount),
            disOverrideGPPercent = CloseItemArrayExtensions.Linearize(item.disOverrideGPPercent),
            disOverridePercent = CloseItemArrayExtensions.Linearize(item.disOverridePercent),
            disOverrideTarget = CloseItemArrayExtensions.Linearize(item.disOverrideTarget),
            disPartsDiscount = CloseItemArrayExtensions.Linearize(item.disPartsDiscount),
            disSequenceNo = CloseItemArrayExtensions.Linearize(item.disSequenceNo),
            disTotalDiscount = item.disTotalDiscount,
            disUserID = CloseItemArrayExtensions.Linearize(item.disUserID),
            feeCost = CloseItemArrayExtensions.Linearize(item.feeCost),
            feeFeeID = CloseItemArrayExtensions.Linearize(item.feeFeeID),
            feeLOPorPartFlag = CloseItemArrayExtensions.Linearize(item.feeLOPorPartFlag),
            feeLOPorPartSeqNo = CloseItemArrayExtensions.Linearize(item.feeLOPorPartSeqNo),
            feeLaborType = CloseItemArrayExtensions.Linearize(item.feeLaborType),
            feeLineCode = CloseItemArrayExtensions.Linearize(item.feeLineCode),
            feeMcdPercentage = CloseItemArrayExtensions.Linearize(item.feeMcdPercentage),
            feeMultivalueCount = CloseItemArrayExtensions.Linearize(item.feeMultivalueCount),
            feeOpCode = CloseItemArrayExtensions.Linearize(item.feeOpCode),
            feeOpCodeDesc = CloseItemArrayExtensions.Linearize(item.feeOpCodeDesc),
            feeSale = CloseItemArrayExtensions.Linearize(item.feeSale),
            feeSequenceNo = CloseItemArrayExtensions.Linearize(item.feeSequenceNo),
            feeType = CloseItemArrayExtensions.Linearize(item.feeType),
            hrsActualHours = CloseItemArrayExtensions.Linearize(item.hrsActualHours),
            hrsCost = CloseItemArrayExtensions.Linearize(item.hrsCost),
            hrsFlagHours = CloseItemArrayExtensions.Linearize(item.hrsFlagHours),
            hrsHourType = CloseItemArrayExtensions.Linearize(item.hrsHourType),
            hrsLaborType = CloseItemArrayExtensions.Linearize(item.hrsLaborType),
            hrsLineCode = CloseItemArrayExtensions.Linearize(item.hrsLineCode),
            hrsMcdPercentage = CloseItemArrayExtensions.Linearize(item.hrsMcdPercentage),
            hrsMultivalueCount = CloseItemArrayExtensions.Linearize(item.hrsMultivalueCount),
            hrsOtherHours = CloseItemArrayExtensions.Linearize(item.hrsOtherHours),
            hrsPercentage = CloseItemArrayExtensions.Linearize(item.hrsPercentage),
            hrsSale = CloseItemArrayExtensions.Linearize(item.hrsSale),
            hrsSequenceNo = CloseItemArrayExtensions.Linearize(item.hrsSequenceNo),
            hrsSoldHours = CloseItemArrayExtensions.Linearize(item.hrsSoldHours),
            hrsTechNo = CloseItemArrayExtensions.Linearize(item.hrsTechNo),
            hrsTimeCardHours = CloseItemArrayExtensions.Linearize(item.hrsTimeCardHours),
            lbrActualHours = CloseItemArrayExtensions.Linearize(item.lbrActualHours),
            lbrComebackFlag = CloseItemArrayExtensions.Linearize(item.lbrComebackFlag),
            lbrComebackRO = CloseItemArrayExtensions.Linearize(item.lbrComebackRO),
            lbrComebackSA = CloseItemArrayExtensions.Linearize(item.lbrComebackSA),
            lbrComebackTech = CloseItemArrayExtensions.Linearize(item.lbrComebackTech),
            lbrCost = CloseItemArrayExtensions.Linearize(item.lbrCost),
            lbrFlagHours = CloseItemArrayExtensions.Linearize(item.lbrFlagHours),
            lbrForcedShopCharge = CloseItemArrayExtensions.Linearize(item.lbrForcedShopCharge),
            lbrLaborType = CloseItemArrayExtensions.Linearize(item.lbrLaborType),
            lbrLineCode = CloseItemArrayExtensions.Linearize(item.lbrLineCode),
            lbrMcdPercentage = CloseItemArrayExtensions.Linearize(item.lbrMcdPercentage),
            lbrMultivalueCount = item.lbrMultivalueCount,
            lbrOpCode = CloseItemArrayExtensions.Linearize(item.lbrOpCode),
            lbrOpCodeDesc = CloseItemArrayExtensions.Linearize(item.lbrOpCodeDesc),
            lbrOperationType = CloseItemArrayExtensions.Linearize(item.lbrOperationType),
            lbrOtherHours = CloseItemArrayExtensions.Linearize(item.lbrOtherHours),
            lbrSale = CloseItemArrayExtensions.Linearize(item.lbrSale),
            lbrSequenceNo = CloseItemArrayExtensions.Linearize(item.lbrSequenceNo),
            lbrSoldHours = CloseItemArrayExtensions.Linearize(item.lbrSoldHours),
            lbrTechNo = CloseItemArrayExtensions.Linearize(item.lbrTechNo),
            lbrTimeCardHours = CloseItemArrayExtensions.Linearize(item.lbrTimeCardHours),
            linActualWork = CloseItemArrayExtensions.Linearize(item.linActualWork),
            linAddOnFlag = CloseItemArrayExtensions.Linearize(item.linAddOnFlag),
            linBookerNo = CloseItemArrayExtensions.Linearize(item.linBookerNo),
            linCampaignCode = CloseItemArrayExtensions.Linearize(item.linCampaignCode),
            linCause = CloseItemArrayExtensions.Linearize(item.linCause),
            linComebackFlag = CloseItemArrayExtensions.Linearize(item.linComebackFlag),
            linComplaintCode = CloseItemArrayExtensions.Linearize(item.linComplaintCode),
            linDispatchCode = CloseItemArrayExtensions.Linearize(item.linDispatchCode),
            linEstDuration = CloseItemArrayExtensions.Linearize(item.linEstDuration),
            linLineCode = CloseItemArrayExtensions.Linearize(item.linLineCode),
            linMultivalueCount = CloseItemArrayExtensions.Linearize(item.linMultivalueCount),
            linServiceRequest = CloseItemArrayExtensions.Linearize(item.lineServiceRequest),
            linStatusCode = CloseItemArrayExtensions.Linearize(item.linStatusCode),
            linStatusDesc = CloseItemArrayExtensions.Linearize(item.linStatusDesc),
            linStoryEmployeeNo = CloseItemArrayExtensions.Linearize(item.linStoryEmployeeNo),
            linStorySequenceNo = CloseItemArrayExtensions.Linearize(item.linStorySequenceNo),
            linStoryText = CloseItemArrayExtensions.Linearize(item.linStoryText),
            mlsCost = CloseItemArrayExtensions.Linearize(item.mlsCost),
            mlsLaborType = CloseItemArrayExtensions.Linearize(item.mlsLaborType),
            mlsLineCode = CloseItemArrayExtensions.Linearize(item.mlsLineCode),
            mlsMcdPercentage = CloseItemArrayExtensions.Linearize(item.mlsMcdPercentage),
            mlsMultivalueCount = CloseItemArrayExtensions.Linearize(item.mlsMultivalueCount),
            mlsOpCode = CloseItemArrayExtensions.Linearize(item.mlsOpCode),
            mlsOpCodeDesc = CloseItemArrayExtensions.Linearize(item.mlsOpCodeDesc),
            mlsSale = CloseItemArrayExtensions.Linearize(item.mlsSale),
            mlsSequenceNo = CloseItemArrayExtensions.Linearize(item.mlsSequenceNo),
            mlsType = CloseItemArrayExtensions.Linearize(item.mlsType),
            payCPTotal = CloseItemArrayExtensions.Linearize(item.payCPTotal),
            payInsuranceFlag = CloseItemArrayExtensions.Linearize(item.payInsuranceFlag),
            payMultivalueCount = CloseItemArrayExtensions.Linearize(item.payMultivalueCount),
            payPaymentAmount = CloseItemArrayExtensions.Linearize(item.payPaymentAmount),
            payPaymentCode = CloseItemArrayExtensions.Linearize(item.payPaymentCode),
            payPaymentsMade = CloseItemArrayExtensions.Linearize(item.payPaymentsMade),
            prtBin1 = CloseItemArrayExtensions.Linearize(item.prtBin1),
            prtClass = CloseItemArrayExtensions.Linearize(item.prtClass),
            prtComp = CloseItemArrayExtensions.Linearize(item.prtComp),
            prtCompLineCode = CloseItemArrayExtensions.Linearize(item.prtCompLineCode),
            prtCoreCost = CloseItemArrayExtensions.Linearize(item.prtCoreCost),
            prtCoreSale = CloseItemArrayExtensions.Linearize(item.prtCoreSale),
            prtCost = CloseItemArrayExtensions.Linearize(item.prtCost),
            prtDesc = CloseItemArrayExtensions.Linearize(item.prtDesc),
            prtEmployeeNo = CloseItemArrayExtensions.Linearize(item.prtEmployeeNo),
            prtExtendedCost = CloseItemArrayExtensions.Linearize(item.prtExtendedCost),
            prtExtendedSale = CloseItemArrayExtensions.Linearize(item.prtExtendedSale),
            prtLaborSequenceNo = CloseItemArrayExtensions.Linearize(item.prtLaborSequenceNo),
            prtLaborType = CloseItemArrayExtensions.Linearize(item.prtlaborType),
            prtLineCode = CloseItemArrayExtensions.Linearize(item.prtLineCode),
            prtList = CloseItemArrayExtensions.Linearize(item.prtList),
            prtMcdPercentage = CloseItemArrayExtensions.Linearize(item.prtMcdPercentage),
            prtMultivalueCount = CloseItemArrayExtensions.Linearize(item.prtMultivalueCount),
            prtOutsideSalesmanNo = CloseItemArrayExtensions.Linearize(item.prtOutsideSalesmanNo),
            prtPartNo = CloseItemArrayExtensions.Linearize(item.prtPartNo),
            prtQtyBackordered = CloseItemArrayExtensions.Linearize(item.prtQtyBackordered),
            prtQtyFilled = CloseItemArrayExtensions.Linearize(item.prtQtyFilled),
            prtQtyOnHand = CloseItemArrayExtensions.Linearize(item.prtQtyOnHand),
            prtQtyOrdered = CloseItemArrayExtensions.Linearize(item.prtQtyOrdered),
            prtQtySold = CloseItemArrayExtensions.Linearize(item.prtQtySold),
            prtSale = CloseItemArrayExtensions.Linearize(item.prtSale),
            prtSequenceNo = CloseItemArrayExtensions.Linearize(item.prtSequenceNo),
            prtSource = CloseItemArrayExtensions.Linearize(item.prtSource),
            prtSpecialStatus = CloseItemArrayExtensions.Linearize(item.prtSpecialStatus),
            prtUnitServiceCharge = CloseItemArrayExtensions.Linearize(item.prtunitServiceCharge),
            punAlteredFlag = CloseItemArrayExtensions.Linearize(item.punAlteredFlag),
            punDuration = CloseItemArrayExtensions.Linearize(item.punDuration),
            punLineCode = CloseItemArrayExtensions.Linearize(item.punLineCode),
            punMultivalueCount = CloseItemArrayExtensions.Linearize(item.punMultivalueCount),
            punTechNo = CloseItemArrayExtensions.Linearize(item.punTechNo),
            punTimeOff = CloseItemArrayExtensions.Linearize(item.punTimeOff),
            punTimeOn = CloseItemArrayExtensions.Linearize(item.punTimeOn),
            punWorkDate = CloseItemArrayExtensions.Linearize(item.punWorkDate),
            punWorkType = CloseItemArrayExtensions.Linearize(item.punWorkType),
            rapApptID = CloseItemArrayExtensions.Linearize(item.rapApptID),
            rapMultivalueCount = CloseItemArrayExtensions.Linearize(item.rapMultivalueCount),
            totActualHours = CloseItemArrayExtensions.Linearize(item.totActualHours),
            totCoreCost = CloseItemArrayExtensions.Linearize(item.totCoreCost),
            totCoreSale = CloseItemArrayExtensions.Linearize(item.totCoreSale),
            totDiscount = CloseItemArrayExtensions.Linearize(item.totDiscount),
            totFlagHours = CloseItemArrayExtensions.Linearize(item.totFlagHours),
            totForcedShopCharge = CloseItemArrayExtensions.Linearize(item.totForcedShopCharge),
            totLaborCost = CloseItemArrayExtensions.Linearize(item.totLaborCost),
            totLaborCount = CloseItemArrayExtensions.Linearize(item.totLaborCount),
            totLaborDiscount = CloseItemArrayExtensions.Linearize(item.totLaborDiscount),
            totLaborSale = CloseItemArrayExtensions.Linearize(item.totLaborSale),
            totLaborSalePostDed = CloseItemArrayExtensions.Linearize(item.totLaborSalePostDed),
            totLocalTax = CloseItemArrayExtensions.Linearize(item.totLocalTax),
            totLubeCost = CloseItemArrayExtensions.Linearize(item.totLubeCost),
            totLubeCount = CloseItemArrayExtensions.Linearize(item.totLubeCount),
            totLubeSale = CloseItemArrayExtensions.Linearize(item.totLubeSale),
            totMiscCost = CloseItemArrayExtensions.Linearize(item.totMiscCost),
            totMiscSale = CloseItemArrayExtensions.Linearize(item.totMiscScale),
            totMultivalueCount = CloseItemArrayExtensions.Linearize(item.totMultivalueCount),
            totOtherHours = CloseItemArrayExtensions.Linearize(item.totOtherHours),
            totPartsCost = CloseItemArrayExtensions.Linearize(item.totPartsCost),
            totPartsDiscount = CloseItemArrayExtensions.Linearize(item.totPartsDiscount),
            totPartsSale = CloseItemArrayExtensions.Linearize(item.totPartsSale),
            totPartsSalePostDed = CloseItemArrayExtensions.Linearize(item.totPartsSalePostDed),
            totPayType = CloseItemArrayExtensions.Linearize(item.totPayType),
            totRoCost = CloseItemArrayExtensions.Linearize(item.totRoCost),
            totRoSale = CloseItemArrayExtensions.Linearize(item.totRoSale),
            totRoSalePostDed = CloseItemArrayExtensions.Linearize(item.totRoSalePostDed),
            totRoTax = CloseItemArrayExtensions.Linearize(item.totRoTax),
            totShopChargeCost = CloseItemArrayExtensions.Linearize(item.totShopCargeCost),
            totShopChargeSale = CloseItemArrayExtensions.Linearize(item.totShopChargeSale),
            totSoldHours = CloseItemArrayExtensions.Linearize(item.totSoldHours),
            totStateTax = CloseItemArrayExtensions.Linearize(item.totStateTax),
            totSubletCost = CloseItemArrayExtensions.Linearize(item.totSubletCost),
            totSubletCount = CloseItemArrayExtensions.Linearize(item.totSubletCount),
            totSubletSale = CloseItemArrayExtensions.Linearize(item.totSubletSale),
            totSupp2Tax = CloseItemArrayExtensions.Linearize(item.totSupp2Tax),
            totSupp3Tax = CloseItemArrayExtensions.Linearize(item.totSupp3Tax),
            totSupp4Tax = CloseItemArrayExtensions.Linearize(item.totSupp4Tax),
            totTimeCardHours = CloseItemArrayExtensions.Linearize(item.totTimeCardHours),
            warAuthorizationCode = CloseItemArrayExtensions.Linearize(item.warAuthorizationCode),
            warClaimType = CloseItemArrayExtensions.Linearize(item.warClaimType),
            warConditionCode = CloseItemArrayExtensions.Linearize(item.warConditionCode),
            warFailedPartNo = CloseItemArrayExtensions.Linearize(item.warFailedPartNo),
            warFailedPartsCount = CloseItemArrayExtensions.Linearize(item.warFailedPartCount),
            warFailureCode = CloseItemArrayExtensions.Linearize(item.warFailureCode),
            warLaborSequenceNo = CloseItemArrayExtensions.Linearize(item.warLaborSequenceNo),
            warLineCode = CloseItemArrayExtensions.Linearize(item.warLineCode),
            warMultivalueCount = CloseItemArrayExtensions.Linearize(item.warMultivalueCount),
        };
    }
}
