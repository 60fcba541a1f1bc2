#pragma warning disable 1591

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK {
    using System.Xml.Serialization;

    
    /// <summary>
    /// SerializableAttribute only matters to runtime serializers other than XmlSerializer.
    /// DesignerCategory code makes Visual Studio open the file as code instead of a designer
    /// surface. XmlType with AnonymousType=true binds the class to a schema type that has no name
    /// of its own, so no type name is written for it. The Namespace given here is inherited by
    /// every member element: a child with the right local name but a different namespace does not
    /// bind, and the serializer skips it as unknown.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/service-repair-order-closed")]
    public class ServiceRODetailHistoryServiceRepairOrderClosed {
        
        /// <summary>
        /// No backing field has an initializer. A newly constructed instance, and any instance read
        /// from XML that lacks a given element, keeps null in the matching field, and nothing later
        /// puts a default there.
        /// </summary>
        private string addOnFlagField;
        
        private string addressField;
        
        private string apptDateField;
        
        private string apptFlagField;
        
        private string apptTimeField;
        
        private string blockAutoMsgField;
        
        private string bookedDateField;
        
        private string bookedTimeField;
        
        private string bookerNoField;
        
        private string cashierField;
        
        private string cityStateZipField;
        
        private string closedDateField;
        
        private string comebackFlagField;
        
        private string commentsField;
        
        private string contactEmailAddressField;
        
        private string contactPhoneNumberField;
        
        private string custNoField;
        
        /// <summary>
        /// Array fields hold the very array passed to the setter, not a copy. Code that keeps a
        /// reference to an array it assigned, or to one it got from a getter, sees and causes
        /// changes in this object through it.
        /// </summary>
        private ClosedArrayTextItem[] dedActualAmountField;
        
        private ClosedArrayTextItem[] dedLaborAmountField;
        
        private ClosedArrayTextItem[] dedLaborTypeField;
        
        private ClosedArrayTextItem[] dedLineCodesField;
        
        private ClosedArrayTextItem[] dedmaximumAmountField;
        
        private ClosedArrayTextItem[] dedMultivalueCountField;
        
        private ClosedArrayTextItem[] dedPartsAmountField;
        
        private ClosedArrayTextItem[] dedSequenceNoField;
        
        private string deliveryDateField;
        
        private ClosedArrayTextItem[] disAppliedByField;
        
        private ClosedArrayTextItem[] disClassOrTypeField;
        
        private ClosedArrayTextItem[] disDebitAccountNoField;
        
        private ClosedArrayTextItem[] disDebitControlNoField;
        
        private ClosedArrayTextItem[] disDebitTargetCoField;
        
        private ClosedArrayTextItem[] disDescField;
        
        private ClosedArrayTextItem[] disDiscountIDField;
        
        private ClosedArrayTextItem[] disLaborDiscountField;
        
        private ClosedArrayTextItem[] disLevelField;
        
        private ClosedArrayTextItem[] disLineCodeField;
        
        private ClosedArrayTextItem[] disLopSeqNoField;
        
        private ClosedArrayTextItem[] disManagerOverrideField;
        
        private ClosedArrayTextItem[] disMultivalueCountField;
        
        private ClosedArrayTextItem[] disOriginalDiscountField;
        
        private ClosedArrayTextItem[] disOverrideAmountField;
        
        private ClosedArrayTextItem[] disOverrideGPAmountField;
        
        private ClosedArrayTextItem[] disOverrideGPPercentField;
        
        private ClosedArrayTextItem[] disOverridePercentField;
        
        private ClosedArrayTextItem[] disOverrideTargetField;
        
        private ClosedArrayTextItem[] disPartsDiscountField;
        
        private ClosedArrayTextItem[] disSequenceNoField;
        
        /// <summary>
        /// disTotalDiscountField is the only member of the dis group typed as one string; every
        /// other dis field is an array of items, so it is read from plain element text rather than
        /// from V children.
        /// </summary>
        private string disTotalDiscountField;
        
        private ClosedArrayTextItem[] disUserIDField;
        
        private ClosedArrayTextItem[] emailAddressField;
        
        private ClosedArrayTextItem[] emailDescField;
        
        /// <summary>
        /// emailMultivalueCountField is a single string, while the email address and description
        /// fields beside it are arrays. Comparing the count with an array length therefore needs
        /// the text parsed first.
        /// </summary>
        private string emailMultivalueCountField;
        
        private string errorLevelField;
        
        private string errorMessageField;
        
        private string estComplDateField;
        
        private string estComplTimeField;
        
        private ClosedArrayTextItem[] feeCostField;
        
        private ClosedArrayTextItem[] feeFeeIDField;
        
        private ClosedArrayTextItem[] feeLaborTypeField;
        
        private ClosedArrayTextItem[] feeLineCodeField;
        
        private ClosedArrayTextItem[] feeLOPorPartFlagField;
        
        private ClosedArrayTextItem[] feeLOPorPartSeqNoField;
        
        private ClosedArrayTextItem[] feeMcdPercentageField;
        
        private ClosedArrayTextItem[] feeMultivalueCountField;
        
        private ClosedArrayTextItem[] feeOpCodeDescField;
        
        private ClosedArrayTextItem[] feeSaleField;
        
        private ClosedArrayTextItem[] feeSequenceNoField;
        
        private ClosedArrayTextItem[] feeTypeField;
        
        private string hasCustPayFlagField;
        
        private string hasIntPayFlagField;
        
        private string hasWarrPayFlagField;
        
        private string hostItemIDField;
        
        private ClosedArrayTextItem[] hrsActualHoursField;
        
        private ClosedArrayTextItem[] hrsCostField;
        
        private ClosedArrayTextItem[] hrsFlagHoursField;
        
        private ClosedArrayTextItem[] hrsHourTypeField;
        
        private ClosedArrayTextItem[] hrsLaborTypeField;
        
        private ClosedArrayTextItem[] hrsLineCodeField;
        
        private ClosedArrayTextItem[] hrsMcdPercentageField;
        
        private ClosedArrayTextItem[] hrsMultivalueCountField;
        
        private ClosedArrayTextItem[] hrsOtherHoursField;
        
        private ClosedArrayTextItem[] hrsPercentageField;
        
        private ClosedArrayTextItem[] hrsSaleField;
        
        private ClosedArrayTextItem[] hrsSequenceNoField;
        
        private ClosedArrayTextItem[] hrsSoldHoursField;
        
        private ClosedArrayTextItem[] hrsTechNoField;
        
        private ClosedArrayTextItem[] hrsTimeCardHoursField;
        
        private string lastServiceDateField;
        
        private ClosedArrayTextItem[] lbrActualHoursField;
        
        private ClosedArrayTextItem[] lbrComebackFlagField;
        
        private ClosedArrayTextItem[] lbrComebackROField;
        
        private ClosedArrayTextItem[] lbrComebackSAField;
        
        private ClosedArrayTextItem[] lbrComebackTechField;
        
        private ClosedArrayTextItem[] lbrCostField;
        
        private ClosedArrayTextItem[] lbrFlagHoursField;
        
        private ClosedArrayTextItem[] lbrForcedShopChargeField;
        
        private ClosedArrayTextItem[] lbrLaborTypeField;
        
        private ClosedArrayTextItem[] lbrLineCodeField;
        
        private ClosedArrayTextItem[] lbrMcdPercentageField;
        
        /// <summary>
        /// lbrMultivalueCountField is a plain string, while every other lbr field is an array of
        /// items, so the lbr count is read as one text value rather than as V children.
        /// </summary>
        private string lbrMultivalueCountField;
        
        private ClosedArrayTextItem[] lbrOpCodeField;
        
        private ClosedArrayTextItem[] lbrOpCodeDescField;
        
        private ClosedArrayTextItem[] lbrOperationTypeField;
        
        private ClosedArrayTextItem[] lbrOtherHoursField;
        
        private ClosedArrayTextItem[] lbrSaleField;
        
        private ClosedArrayTextItem[] lbrSequenceNoField;
        
        private ClosedArrayTextItem[] lbrSoldHoursField;
        
        private ClosedArrayTextItem[] lbrTechNoField;
        
        private ClosedArrayTextItem[] lbrTimeCardHoursField;
        
        private string licenseNumberField;
        
        private ClosedArrayTextItem[] linActualWorkField;
        
        private ClosedArrayTextItem[] linAddOnFlagField;
        
        private ClosedArrayTextItem[] linBookerNoField;
        
        private ClosedArrayTextItem[] linCampaignCodeField;
        
        private ClosedArrayTextItem[] linCauseField;
        
        private ClosedArrayTextItem[] linComebackFlagField;
        
        private ClosedArrayTextItem[] linComplaintCodeField;
        
        private ClosedArrayTextItem[] linDispatchCodeField;
        
        private ClosedArrayTextItem[] linEstDurationField;
        
        private ClosedArrayTextItem[] linLineCodeField;
        
        private ClosedArrayTextItem[] linMultivalueCountField;
        
        private ClosedArrayTextItem[] lineServiceRequestField;
        
        private ClosedArrayTextItem[] linStatusCodeField;
        
        private ClosedArrayTextItem[] linStatusDescField;
        
        private ClosedArrayTextItem[] linStoryEmployeeNoField;
        
        private ClosedArrayTextItem[] linStorySequenceNoField;
        
        private ClosedArrayTextItem[] linStoryTextField;
        
        private string lotLocationField;
        
        private string makeField;
        
        private string makeDescField;
        
        private string mileageField;
        
        private string mileageLastVisitField;
        
        private string mileageOutField;
        
        private ClosedArrayTextItem[] mlsCostField;
        
        private ClosedArrayTextItem[] mlsLaborTypeField;
        
        private ClosedArrayTextItem[] mlsLineCodeField;
        
        private ClosedArrayTextItem[] mlsMcdPercentageField;
        
        private ClosedArrayTextItem[] mlsMultivalueCountField;
        
        private ClosedArrayTextItem[] mlsOpCodeField;
        
        private ClosedArrayTextItem[] mlsOpCodeDescField;
        
        private ClosedArrayTextItem[] mlsSaleField;
        
        private ClosedArrayTextItem[] mlsSequenceNoField;
        
        private ClosedArrayTextItem[] mlsTypeField;
        
        private string modelField;
        
        private string modelDescField;
        
        private string name1Field;
        
        private string name2Field;
        
        private string openDateField;
        
        private string openTimeField;
        
        private string origPromisedDateField;
        
        private string origPromisedTimeField;
        
        private string origWaiterFlagField;
        
        private ClosedArrayTextItem[] payCPTotalField;
        
        private ClosedArrayTextItem[] payInsuranceFlagField;
        
        private ClosedArrayTextItem[] payMultivalueCountField;
        
        private ClosedArrayTextItem[] payPaymentAmountField;
        
        private ClosedArrayTextItem[] payPaymentCodeField;
        
        private ClosedArrayTextItem[] payPaymentsMadeField;
        
        private ClosedArrayTextItem[] phoneDescField;
        
        private ClosedArrayTextItem[] phoneExtField;
        
        /// <summary>
        /// phoneMultivalueCountField is a string, while the phone description, extension and number
        /// fields are arrays; as with the email count, any check against an array length needs
        /// parsing first.
        /// </summary>
        private string phoneMultivalueCountField;
        
        private ClosedArrayTextItem[] phoneNumberField;
        
        private string postedDateField;
        
        private string priorityValueField;
        
        private string promisedDateField;
        
        private string promisedTimeField;
        
        private ClosedArrayTextItem[] prtBin1Field;
        
        private ClosedArrayTextItem[] prtClassField;
        
        private ClosedArrayTextItem[] prtCompField;
        
        private ClosedArrayTextItem[] prtCompLineCodeField;
        
        private ClosedArrayTextItem[] prtCoreCostField;
        
        private ClosedArrayTextItem[] prtCoreSaleField;
        
        private ClosedArrayTextItem[] prtCostField;
        
        private ClosedArrayTextItem[] prtDescField;
        
        private ClosedArrayTextItem[] prtEmployeeNoField;
        
        private ClosedArrayTextItem[] prtExtendedCostField;
        
        private ClosedArrayTextItem[] prtExtendedSaleField;
        
        private ClosedArrayTextItem[] prtLaborSequenceNoField;
        
        private ClosedArrayTextItem[] prtlaborTypeField;
        
        private ClosedArrayTextItem[] prtLineCodeField;
        
        private ClosedArrayTextItem[] prtListField;
        
        private ClosedArrayTextItem[] prtMcdPercentageField;
        
        private ClosedArrayTextItem[] prtMultivalueCountField;
        
        private ClosedArrayTextItem[] prtOutsideSalesmanNoField;
        
        private ClosedArrayTextItem[] prtPartNoField;
        
        private ClosedArrayTextItem[] prtQtyBackorderedField;
        
        private ClosedArrayTextItem[] prtQtyFilledField;
        
        private ClosedArrayTextItem[] prtQtyOnHandField;
        
        private ClosedArrayTextItem[] prtQtyOrderedField;
        
        private ClosedArrayTextItem[] prtQtySoldField;
        
        private ClosedArrayTextItem[] prtSaleField;
        
        private ClosedArrayTextItem[] prtSequenceNoField;
        
        private ClosedArrayTextItem[] prtSourceField;
        
        private ClosedArrayTextItem[] prtSpecialStatusField;
        
        private ClosedArrayTextItem[] prtunitServiceChargeField;
        
        private ClosedArrayTextItem[] punAlteredFlagField;
        
        private ClosedArrayTextItem[] punDurationField;
        
        private ClosedArrayTextItem[] punLineCodeField;
        
        private ClosedArrayTextItem[] punMultivalueCountField;
        
        private ClosedArrayTextItem[] punTechNoField;
        
        private ClosedArrayTextItem[] punTimeOffField;
        
        private ClosedArrayTextItem[] punTimeOnField;
        
        private ClosedArrayTextItem[] punWorkDateField;
        
        private ClosedArrayTextItem[] punWorkTypeField;
        
        private string purchaseOrderNoField;
        
        private ClosedArrayTextItem[] rapApptIDField;
        
        private ClosedArrayTextItem[] rapMultivalueCountField;
        
        private string remarksField;
        
        private string rentalFlagField;
        
        private string rONumberField;
        
        private string serviceAdvisorField;
        
        private string soldByDealerFlagField;
        
        private string specialCustFlagField;
        
        private string statusCodeField;
        
        private string statusDescField;
        
        private string tagNoField;
        
        private ClosedArrayTextItem[] totActualHoursField;
        
        private ClosedArrayTextItem[] totCoreCostField;
        
        private ClosedArrayTextItem[] totCoreSaleField;
        
        private ClosedArrayTextItem[] totDiscountField;
        
        private ClosedArrayTextItem[] totFlagHoursField;
        
        private ClosedArrayTextItem[] totForcedShopChargeField;
        
        private ClosedArrayTextItem[] totLaborCostField;
        
        private ClosedArrayTextItem[] totLaborCountField;
        
        private ClosedArrayTextItem[] totLaborDiscountField;
        
        private ClosedArrayTextItem[] totLaborSaleField;
        
        private ClosedArrayTextItem[] totLaborSalePostDedField;
        
        private ClosedArrayTextItem[] totLocalTaxField;
        
        private ClosedArrayTextItem[] totLubeCostField;
        
        private ClosedArrayTextItem[] totLubeCountField;
        
        private ClosedArrayTextItem[] totLubeSaleField;
        
        private ClosedArrayTextItem[] totMiscCostField;
        
        private ClosedArrayTextItem[] totMiscScaleField;
        
        private ClosedArrayTextItem[] totMultivalueCountField;
        
        private ClosedArrayTextItem[] totOtherHoursField;
        
        private ClosedArrayTextItem[] totPartsCostField;
        
        private ClosedArrayTextItem[] totPartsDiscountField;
        
        private ClosedArrayTextItem[] totPartsSaleField;
        
        private ClosedArrayTextItem[] totPartsSalePostDedField;
        
        private ClosedArrayTextItem[] totPayTypeField;
        
        private ClosedArrayTextItem[] totRoCostField;
        
        private ClosedArrayTextItem[] totRoSaleField;
        
        private ClosedArrayTextItem[] totRoSalePostDedField;
        
        private ClosedArrayTextItem[] totRoTaxField;
        
        private ClosedArrayTextItem[] totShopCargeCostField;
        
        private ClosedArrayTextItem[] totShopChargeSaleField;
        
        private ClosedArrayTextItem[] totSoldHoursField;
        
        private ClosedArrayTextItem[] totStateTaxField;
        
        private ClosedArrayTextItem[] totSubletCostField;
        
        private ClosedArrayTextItem[] totSubletCountField;
        
        private ClosedArrayTextItem[] totSubletSaleField;
        
        private ClosedArrayTextItem[] totSupp2TaxField;
        
        private ClosedArrayTextItem[] totSupp3TaxField;
        
        private ClosedArrayTextItem[] totSupp4TaxField;
        
        private ClosedArrayTextItem[] totTimeCardHoursField;
        
        private string vehicleColorField;
        
        private string vehIDField;
        
        private string vINField;
        
        private string visCommentField;
        
        private string visFormDescField;
        
        private string visFormNameField;
        
        /// <summary>
        /// Every vis field is a single string, including visItemMultivalueCountField, so repeated
        /// vis entries cannot appear here as separate items the way they do for the array groups.
        /// </summary>
        private string visItemMultivalueCountField;
        
        private string visItemNoField;
        
        private string visItemNotesField;
        
        private string visItemOpCodeField;
        
        private string visItemOpCodeDescField;
        
        private string visItemStatusField;
        
        private string visItemStatusDescField;
        
        private string visStatusField;
        
        private string visTechNoField;
        
        private string visUpdateDateField;
        
        private string visUpdateTimeField;
        
        private string voidedDateField;
        
        private string waiterFlagField;
        
        private ClosedArrayTextItem[] warAuthorizationCodeField;
        
        private ClosedArrayTextItem[] warClaimTypeField;
        
        private ClosedArrayTextItem[] warConditionCodeField;
        
        private ClosedArrayTextItem[] warFailedPartNoField;
        
        private ClosedArrayTextItem[] warFailedPartCountField;
        
        private ClosedArrayTextItem[] warFailureCodeField;
        
        private ClosedArrayTextItem[] warLaborSequenceNoField;
        
        private ClosedArrayTextItem[] warLineCodeField;
        
        private ClosedArrayTextItem[] warMultivalueCountField;
        
        private string yearField;
        
        private string zipField;
        
        /// <summary>
        /// feeOpCodeField is declared after zipField, apart from the other fee fields. When
        /// reading, elements are matched by name, so this position does not change which element
        /// fills it.
        /// </summary>
        private ClosedArrayTextItem[] feeOpCodeField;
        
        /// <summary>
        /// Plain string properties such as this are bound to a child element whose name equals the
        /// property name exactly, case included, since no XmlElement attribute renames them.
        /// Renaming the property changes which element is read and written.
        /// </summary>
        public string AddOnFlag {
            get {
                // The getter returns the stored reference untouched. A missing element therefore
                // reads as null and an element with no text as an empty string, so callers must
                // handle both before using the value.
                return this.addOnFlagField;
            }
            set {
                // The setter keeps whatever it receives, null included. The serializer calls it
                // once for a matching element, and a null value makes the serializer leave the
                // element out when writing.
                this.addOnFlagField = value;
            }
        }
        
        /// <summary>
        /// Address, CityStateZip and Zip are three separate elements with no link between them; a
        /// value set on one is never copied into or derived from another.
        /// </summary>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <summary>
        /// Dates and times in this class stay as text. Comparing two of them as strings follows
        /// character order, not calendar order, so parse them before sorting or testing which came
        /// first.
        /// </summary>
        public string ApptDate {
            get {
                return this.apptDateField;
            }
            set {
                this.apptDateField = value;
            }
        }
        
        /// <summary>
        /// Flag properties carry raw text with no mapping to bool. A test for a particular value
        /// must be written by the caller, and a null result must be treated as not sent rather than
        /// as false or true.
        /// </summary>
        public string ApptFlag {
            get {
                return this.apptFlagField;
            }
            set {
                this.apptFlagField = value;
            }
        }
        
        /// <summary>
        /// ApptTime and ApptDate are filled independently, so one can be present while the other is
        /// null; building a single point in time from them needs both checked first.
        /// </summary>
        public string ApptTime {
            get {
                return this.apptTimeField;
            }
            set {
                this.apptTimeField = value;
            }
        }
        
        /// <summary>
        /// Like the other flag strings, BlockAutoMsg is kept without trimming or case folding, so a
        /// comparison has to choose its own case and whitespace rule.
        /// </summary>
        public string BlockAutoMsg {
            get {
                return this.blockAutoMsgField;
            }
            set {
                this.blockAutoMsgField = value;
            }
        }
        
        /// <summary>
        /// BookedDate and BookedTime are separate elements; a record may carry one without the
        /// other, and the class never joins them.
        /// </summary>
        public string BookedDate {
            get {
                return this.bookedDateField;
            }
            set {
                this.bookedDateField = value;
            }
        }
        
        public string BookedTime {
            get {
                return this.bookedTimeField;
            }
            set {
                this.bookedTimeField = value;
            }
        }
        
        /// <summary>
        /// Identifier strings such as BookerNo stay text, so leading zeros survive. Parsing one to
        /// an integer would turn 007 into 7, and then it no longer matches the original text.
        /// </summary>
        public string BookerNo {
            get {
                return this.bookerNoField;
            }
            set {
                this.bookerNoField = value;
            }
        }
        
        /// <summary>
        /// Cashier is bound by name like the other scalar strings; an empty element gives an empty
        /// string, which differs from the null left when the element is absent.
        /// </summary>
        public string Cashier {
            get {
                return this.cashierField;
            }
            set {
                this.cashierField = value;
            }
        }
        
        /// <summary>
        /// Held as one string. The class does not split it into parts, and it is not checked
        /// against the separate Zip element.
        /// </summary>
        public string CityStateZip {
            get {
                return this.cityStateZipField;
            }
            set {
                this.cityStateZipField = value;
            }
        }
        
        /// <summary>
        /// ClosedDate, PostedDate and VoidedDate are independent strings; the class enforces no
        /// ordering among them, so a check that one falls after another must parse and compare them
        /// itself.
        /// </summary>
        public string ClosedDate {
            get {
                return this.closedDateField;
            }
            set {
                this.closedDateField = value;
            }
        }
        
        /// <summary>
        /// This header-level ComebackFlag is separate from the lbrComebackFlag and linComebackFlag
        /// arrays; nothing keeps the single value and the per-item values consistent.
        /// </summary>
        public string ComebackFlag {
            get {
                return this.comebackFlagField;
            }
            set {
                this.comebackFlagField = value;
            }
        }
        
        /// <summary>
        /// Comments and Remarks are two distinct elements; neither property falls back to the other
        /// when its own element is missing.
        /// </summary>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <summary>
        /// A single string, distinct from the EmailAddress array further down; a record can fill
        /// one, both or neither, and the class does not merge them.
        /// </summary>
        public string ContactEmailAddress {
            get {
                return this.contactEmailAddressField;
            }
            set {
                this.contactEmailAddressField = value;
            }
        }
        
        /// <summary>
        /// A single string, separate from the PhoneNumber array; a caller that wants every phone
        /// value must read both places.
        /// </summary>
        public string ContactPhoneNumber {
            get {
                return this.contactPhoneNumberField;
            }
            set {
                this.contactPhoneNumberField = value;
            }
        }
        
        /// <summary>
        /// CustNo keeps its text exactly, so leading zeros stay; a lookup by this value should
        /// compare strings, not parsed numbers.
        /// </summary>
        public string CustNo {
            get {
                return this.custNoField;
            }
            set {
                this.custNoField = value;
            }
        }
        
        /// <summary>
        /// Array properties map to a wrapper element named after the property, and each V child
        /// inside it becomes one ClosedArrayTextItem, in document order. A wrapper with three V
        /// children gives an array of length 3 at indices 0 to 2, an empty wrapper gives an array
        /// of length 0, and a missing wrapper leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedActualAmount {
            get {
                return this.dedActualAmountField;
            }
            set {
                this.dedActualAmountField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=false affects writing: a null slot in the array produces no V child at all.
        /// An array of length 3 whose index 1 is null writes only 2 V elements and reads back as
        /// length 2, so the positions of later items shift down by one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLaborAmount {
            get {
                return this.dedLaborAmountField;
            }
            set {
                this.dedLaborAmountField = value;
            }
        }
        
        /// <summary>
        /// The ded arrays are independent properties. Nothing checks that dedLaborType and
        /// dedLaborAmount have the same length, so pairing them by index must stop at the shorter
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLaborType {
            get {
                return this.dedLaborTypeField;
            }
            set {
                this.dedLaborTypeField = value;
            }
        }
        
        /// <summary>
        /// An index taken from one ded array is only safe on another after checking both are
        /// non-null and long enough; a missing wrapper on one side gives null, not an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLineCodes {
            get {
                return this.dedLineCodesField;
            }
            set {
                this.dedLineCodesField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property name exactly as written here, lower-case m
        /// included. XML names are case-sensitive, so only an element spelled exactly this way
        /// fills the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedmaximumAmount {
            get {
                return this.dedmaximumAmountField;
            }
            set {
                this.dedmaximumAmountField = value;
            }
        }
        
        /// <summary>
        /// The count here is itself an array of items rather than one number. The class never
        /// compares it with the length of any other ded array, so agreement between them is up to
        /// the caller.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedMultivalueCount {
            get {
                return this.dedMultivalueCountField;
            }
            set {
                this.dedMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Amount values in the ded group stay inside ClosedArrayTextItem objects; the class does
        /// no arithmetic on them and keeps no total of its own.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedPartsAmount {
            get {
                return this.dedPartsAmountField;
            }
            set {
                this.dedPartsAmountField = value;
            }
        }
        
        /// <summary>
        /// Sequence numbers are carried as received; the array keeps document order, not the order
        /// of these numbers, so sorting by them needs the values parsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedSequenceNo {
            get {
                return this.dedSequenceNoField;
            }
            set {
                this.dedSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// DeliveryDate is left null when its element is absent; code that formats or parses it
        /// must test for null before calling string methods on it.
        /// </summary>
        public string DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <summary>
        /// The dis arrays follow the same wrapper and V rule as the ded arrays. Each is filled on
        /// its own, so one dis array can be null while another has items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disAppliedBy {
            get {
                return this.disAppliedByField;
            }
            set {
                this.disAppliedByField = value;
            }
        }
        
        /// <summary>
        /// Items are appended in the order their V children appear, so index 0 is always the first
        /// V inside the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disClassOrType {
            get {
                return this.disClassOrTypeField;
            }
            set {
                this.disClassOrTypeField = value;
            }
        }
        
        /// <summary>
        /// Account-number text is kept exactly, so leading zeros and any separators in the source
        /// remain part of the value.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitAccountNo {
            get {
                return this.disDebitAccountNoField;
            }
            set {
                this.disDebitAccountNoField = value;
            }
        }
        
        /// <summary>
        /// As with the other dis arrays, an empty wrapper yields a zero-length array; a loop over
        /// Length then runs no times, while a null property would throw when Length is read.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitControlNo {
            get {
                return this.disDebitControlNoField;
            }
            set {
                this.disDebitControlNoField = value;
            }
        }
        
        /// <summary>
        /// No cross-check ties this array's length to disDebitAccountNo or disDebitControlNo;
        /// indexing all three with one counter needs a bounds check on each.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitTargetCo {
            get {
                return this.disDebitTargetCoField;
            }
            set {
                this.disDebitTargetCoField = value;
            }
        }
        
        /// <summary>
        /// Descriptions arrive as item objects like every other array entry; the class does not
        /// join them into one string.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDesc {
            get {
                return this.disDescField;
            }
            set {
                this.disDescField = value;
            }
        }
        
        /// <summary>
        /// Discount identifiers keep their text form; duplicates within the array are kept, since
        /// nothing here deduplicates entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDiscountID {
            get {
                return this.disDiscountIDField;
            }
            set {
                this.disDiscountIDField = value;
            }
        }
        
        /// <summary>
        /// Labor and parts discount arrays are separate properties; this class never adds them
        /// together or compares them with disTotalDiscount.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLaborDiscount {
            get {
                return this.disLaborDiscountField;
            }
            set {
                this.disLaborDiscountField = value;
            }
        }
        
        /// <summary>
        /// Level values are held as text items; any ranking of levels must be done by the caller
        /// after parsing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLevel {
            get {
                return this.disLevelField;
            }
            set {
                this.disLevelField = value;
            }
        }
        
        /// <summary>
        /// Line codes in this array are plain items; nothing matches them to lbrLineCode,
        /// prtLineCode or linLineCode entries, so joins across groups are the caller's work.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLineCode {
            get {
                return this.disLineCodeField;
            }
            set {
                this.disLineCodeField = value;
            }
        }
        
        /// <summary>
        /// The sequence values kept here are not checked against the lbr sequence numbers; a value
        /// with no match elsewhere is kept as is.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLopSeqNo {
            get {
                return this.disLopSeqNoField;
            }
            set {
                this.disLopSeqNoField = value;
            }
        }
        
        /// <summary>
        /// Override-related arrays in the dis group are filled independently of the
        /// original-discount array; a record can carry one without the other.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disManagerOverride {
            get {
                return this.disManagerOverrideField;
            }
            set {
                this.disManagerOverrideField = value;
            }
        }
        
        /// <summary>
        /// Like dedMultivalueCount this count is itself an array of items; comparing it with
        /// disSequenceNo.Length requires parsing its first item's text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disMultivalueCount {
            get {
                return this.disMultivalueCountField;
            }
            set {
                this.disMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Original and override values sit in separate arrays, so a caller that wants the value
        /// actually applied must choose between them itself; the class picks neither.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOriginalDiscount {
            get {
                return this.disOriginalDiscountField;
            }
            set {
                this.disOriginalDiscountField = value;
            }
        }
        
        /// <summary>
        /// Amount and percent overrides are parallel arrays with no enforced link; an index valid
        /// in one may be out of range in the other.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideAmount {
            get {
                return this.disOverrideAmountField;
            }
            set {
                this.disOverrideAmountField = value;
            }
        }
        
        /// <summary>
        /// GP amount values are kept as items without parsing, so the class neither rejects nor
        /// rounds any figure.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideGPAmount {
            get {
                return this.disOverrideGPAmountField;
            }
            set {
                this.disOverrideGPAmountField = value;
            }
        }
        
        /// <summary>
        /// Percentage text is not scaled; whether 10 means ten percent or something else is left to
        /// the reading code.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideGPPercent {
            get {
                return this.disOverrideGPPercentField;
            }
            set {
                this.disOverrideGPPercentField = value;
            }
        }
        
        /// <summary>
        /// disOverridePercent and disOverrideGPPercent bind to different elements by name; swapping
        /// the property names would swap which element fills which array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverridePercent {
            get {
                return this.disOverridePercentField;
            }
            set {
                this.disOverridePercentField = value;
            }
        }
        
        /// <summary>
        /// Target values are kept as given, with no lookup or validation against other arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideTarget {
            get {
                return this.disOverrideTargetField;
            }
            set {
                this.disOverrideTargetField = value;
            }
        }
        
        /// <summary>
        /// Parts discount entries are held one per V child; summing them means parsing every item's
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disPartsDiscount {
            get {
                return this.disPartsDiscountField;
            }
            set {
                this.disPartsDiscountField = value;
            }
        }
        
        /// <summary>
        /// Document order, not the sequence values stored here, decides each entry's position in
        /// the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disSequenceNo {
            get {
                return this.disSequenceNoField;
            }
            set {
                this.disSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Read from the element's own text as one value rather than from V children, so this total
        /// is a single string even though the other dis members are arrays.
        /// </summary>
        public string disTotalDiscount {
            get {
                return this.disTotalDiscountField;
            }
            set {
                this.disTotalDiscountField = value;
            }
        }
        
        /// <summary>
        /// User identifiers stay as text items; an empty V gives an item whose content is empty
        /// rather than a skipped slot.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disUserID {
            get {
                return this.disUserIDField;
            }
            set {
                this.disUserIDField = value;
            }
        }
        
        /// <summary>
        /// Email addresses and their descriptions come in two arrays. Index 0 of each is the first
        /// V in its own wrapper, and nothing guarantees the two wrappers carry the same number of V
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <summary>
        /// When EmailDesc is shorter than EmailAddress, the extra addresses simply have no
        /// description at the same index; reading past its end throws.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] EmailDesc {
            get {
                return this.emailDescField;
            }
            set {
                this.emailDescField = value;
            }
        }
        
        /// <summary>
        /// A single string, unlike the array counts of groups such as ded and dis. To check it
        /// against EmailAddress.Length it must be parsed: text 2 against an array of length 2
        /// agrees, and null or empty text cannot be parsed at all.
        /// </summary>
        public string EmailMultivalueCount {
            get {
                return this.emailMultivalueCountField;
            }
            set {
                this.emailMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// ErrorLevel and ErrorMessage are ordinary data; reading or setting them raises nothing,
        /// so a caller that must react to an error in the XML has to inspect them itself.
        /// </summary>
        public string ErrorLevel {
            get {
                return this.errorLevelField;
            }
            set {
                this.errorLevelField = value;
            }
        }
        
        /// <summary>
        /// Kept as plain text with no length limit or trimming applied by this class.
        /// </summary>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <summary>
        /// EstComplDate and EstComplTime are separate elements; either can be null while the other
        /// is set.
        /// </summary>
        public string EstComplDate {
            get {
                return this.estComplDateField;
            }
            set {
                this.estComplDateField = value;
            }
        }
        
        /// <summary>
        /// The time text is not parsed or normalised; values in different formats are stored as
        /// they are.
        /// </summary>
        public string EstComplTime {
            get {
                return this.estComplTimeField;
            }
            set {
                this.estComplTimeField = value;
            }
        }
        
        /// <summary>
        /// The fee arrays follow the same wrapper-of-V rule as the others; feeOpCode belongs with
        /// them by name but is declared at the end of the class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeCost {
            get {
                return this.feeCostField;
            }
            set {
                this.feeCostField = value;
            }
        }
        
        /// <summary>
        /// Fee identifiers are kept as text items in document order; repeated identifiers are kept,
        /// not merged.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeFeeID {
            get {
                return this.feeFeeIDField;
            }
            set {
                this.feeFeeIDField = value;
            }
        }
        
        /// <summary>
        /// Like other group arrays, feeLaborType can be null while feeCost has items, so index
        /// pairing must guard each array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLaborType {
            get {
                return this.feeLaborTypeField;
            }
            set {
                this.feeLaborTypeField = value;
            }
        }
        
        /// <summary>
        /// Fee line codes are not matched to line codes in other groups by this class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLineCode {
            get {
                return this.feeLineCodeField;
            }
            set {
                this.feeLineCodeField = value;
            }
        }
        
        /// <summary>
        /// The flag text is stored without mapping; the reading code decides which values select
        /// which branch.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLOPorPartFlag {
            get {
                return this.feeLOPorPartFlagField;
            }
            set {
                this.feeLOPorPartFlagField = value;
            }
        }
        
        /// <summary>
        /// These sequence values are kept as received, with no lookup into the lbr or prt sequence
        /// arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLOPorPartSeqNo {
            get {
                return this.feeLOPorPartSeqNoField;
            }
            set {
                this.feeLOPorPartSeqNoField = value;
            }
        }
        
        /// <summary>
        /// Percentage text stays unparsed; the class does not scale it or check a range.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeMcdPercentage {
            get {
                return this.feeMcdPercentageField;
            }
            set {
                this.feeMcdPercentageField = value;
            }
        }
        
        /// <summary>
        /// This count is an array of items; for a caller expecting one number, it sits in index 0
        /// only when exactly one V child is present.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeMultivalueCount {
            get {
                return this.feeMultivalueCountField;
            }
            set {
                this.feeMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Descriptions are items like the other entries, stored in the same V order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeOpCodeDesc {
            get {
                return this.feeOpCodeDescField;
            }
            set {
                this.feeOpCodeDescField = value;
            }
        }
        
        /// <summary>
        /// Sale values in the fee group are not summed here; any total must be computed from the
        /// item text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeSale {
            get {
                return this.feeSaleField;
            }
            set {
                this.feeSaleField = value;
            }
        }
        
        /// <summary>
        /// Entry positions follow document order, so the sequence values can appear in any order
        /// within the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeSequenceNo {
            get {
                return this.feeSequenceNoField;
            }
            set {
                this.feeSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Type text is kept exactly, with no case change.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeType {
            get {
                return this.feeTypeField;
            }
            set {
                this.feeTypeField = value;
            }
        }
        
        /// <summary>
        /// HasCustPayFlag, HasIntPayFlag and HasWarrPayFlag are three independent strings; nothing
        /// requires at least one, or at most one, to be set.
        /// </summary>
        public string HasCustPayFlag {
            get {
                return this.hasCustPayFlagField;
            }
            set {
                this.hasCustPayFlagField = value;
            }
        }
        
        /// <summary>
        /// Stored as raw text; a null here means the element was not present, not that the flag is
        /// off.
        /// </summary>
        public string HasIntPayFlag {
            get {
                return this.hasIntPayFlagField;
            }
            set {
                this.hasIntPayFlagField = value;
            }
        }
        
        /// <summary>
        /// Not tied to the war arrays; this flag and those arrays can disagree without any check.
        /// </summary>
        public string HasWarrPayFlag {
            get {
                return this.hasWarrPayFlagField;
            }
            set {
                this.hasWarrPayFlagField = value;
            }
        }
        
        /// <summary>
        /// HostItemID is a plain string bound by exact name; no format is imposed on it.
        /// </summary>
        public string HostItemID {
            get {
                return this.hostItemIDField;
            }
            set {
                this.hostItemIDField = value;
            }
        }
        
        /// <summary>
        /// The hrs arrays are parallel only by convention of the input; each is filled on its own,
        /// so loops over them need a bounds check per array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsActualHours {
            get {
                return this.hrsActualHoursField;
            }
            set {
                this.hrsActualHoursField = value;
            }
        }
        
        /// <summary>
        /// Cost values stay as text inside items, so arithmetic needs parsing; if the text were
        /// 12.50, parsing under a culture that uses the point to group digits would give 1250, so
        /// invariant-culture parsing is needed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsCost {
            get {
                return this.hrsCostField;
            }
            set {
                this.hrsCostField = value;
            }
        }
        
        /// <summary>
        /// Hour values stay as items with text; flag, actual, sold, other and time-card hours are
        /// separate arrays and the class never derives one from another.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsFlagHours {
            get {
                return this.hrsFlagHoursField;
            }
            set {
                this.hrsFlagHoursField = value;
            }
        }
        
        /// <summary>
        /// Hour-type text is not mapped to any enum; unexpected values are kept as they are.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsHourType {
            get {
                return this.hrsHourTypeField;
            }
            set {
                this.hrsHourTypeField = value;
            }
        }
        
        /// <summary>
        /// Labor type entries here are independent of lbrLaborType, even when the texts match.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsLaborType {
            get {
                return this.hrsLaborTypeField;
            }
            set {
                this.hrsLaborTypeField = value;
            }
        }
        
        /// <summary>
        /// hrs line codes are not linked to linLineCode; joining the two needs the caller to
        /// compare text values.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsLineCode {
            get {
                return this.hrsLineCodeField;
            }
            set {
                this.hrsLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Like the other McdPercentage arrays, this one holds unparsed text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsMcdPercentage {
            get {
                return this.hrsMcdPercentageField;
            }
            set {
                this.hrsMcdPercentageField = value;
            }
        }
        
        /// <summary>
        /// An array-shaped count; if the wrapper holds two V children, this array has length 2
        /// whatever the text values say.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsMultivalueCount {
            get {
                return this.hrsMultivalueCountField;
            }
            set {
                this.hrsMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Other hours are kept separate from actual and sold hours, with no sum held anywhere in
        /// the class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsOtherHours {
            get {
                return this.hrsOtherHoursField;
            }
            set {
                this.hrsOtherHoursField = value;
            }
        }
        
        /// <summary>
        /// Percentage items are stored as text; nothing checks that their total across the array is
        /// any particular figure.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsPercentage {
            get {
                return this.hrsPercentageField;
            }
            set {
                this.hrsPercentageField = value;
            }
        }
        
        /// <summary>
        /// Sale values are kept per entry; no total is kept alongside them.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSale {
            get {
                return this.hrsSaleField;
            }
            set {
                this.hrsSaleField = value;
            }
        }
        
        /// <summary>
        /// Document order sets each entry's position, independent of the sequence numbers stored.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSequenceNo {
            get {
                return this.hrsSequenceNoField;
            }
            set {
                this.hrsSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Sold hours are an array like the rest of the group; a record with no such wrapper leaves
        /// it null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSoldHours {
            get {
                return this.hrsSoldHoursField;
            }
            set {
                this.hrsSoldHoursField = value;
            }
        }
        
        /// <summary>
        /// Technician numbers stay as text, so leading zeros survive.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsTechNo {
            get {
                return this.hrsTechNoField;
            }
            set {
                this.hrsTechNoField = value;
            }
        }
        
        /// <summary>
        /// Time-card hours are not compared with punDuration or any pun array by this class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsTimeCardHours {
            get {
                return this.hrsTimeCardHoursField;
            }
            set {
                this.hrsTimeCardHoursField = value;
            }
        }
        
        /// <summary>
        /// LastServiceDate is independent of OpenDate and ClosedDate; the class checks no order
        /// among them.
        /// </summary>
        public string LastServiceDate {
            get {
                return this.lastServiceDateField;
            }
            set {
                this.lastServiceDateField = value;
            }
        }
        
        /// <summary>
        /// The lbr arrays use the same V wrapper rule; lbrMultivalueCount is the one lbr member
        /// read as a single string instead.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrActualHours {
            get {
                return this.lbrActualHoursField;
            }
            set {
                this.lbrActualHoursField = value;
            }
        }
        
        /// <summary>
        /// Per-entry comeback flags are separate from the header ComebackFlag and from
        /// linComebackFlag; a caller wanting one answer must combine them itself.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackFlag {
            get {
                return this.lbrComebackFlagField;
            }
            set {
                this.lbrComebackFlagField = value;
            }
        }
        
        /// <summary>
        /// The values in this array are kept as text and are not resolved to any other record.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackRO {
            get {
                return this.lbrComebackROField;
            }
            set {
                this.lbrComebackROField = value;
            }
        }
        
        /// <summary>
        /// Stored as text items, with no link to ServiceAdvisor at the header level.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackSA {
            get {
                return this.lbrComebackSAField;
            }
            set {
                this.lbrComebackSAField = value;
            }
        }
        
        /// <summary>
        /// Stored as text items, with no link to lbrTechNo or hrsTechNo entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackTech {
            get {
                return this.lbrComebackTechField;
            }
            set {
                this.lbrComebackTechField = value;
            }
        }
        
        /// <summary>
        /// Cost text is not parsed or summed; totLaborCost is a separate array that the class never
        /// recomputes from this one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrCost {
            get {
                return this.lbrCostField;
            }
            set {
                this.lbrCostField = value;
            }
        }
        
        /// <summary>
        /// Flag hours per entry sit apart from totFlagHours, and the class keeps no link between
        /// them.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrFlagHours {
            get {
                return this.lbrFlagHoursField;
            }
            set {
                this.lbrFlagHoursField = value;
            }
        }
        
        /// <summary>
        /// Per-entry forced shop charge values are separate from totForcedShopCharge.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrForcedShopCharge {
            get {
                return this.lbrForcedShopChargeField;
            }
            set {
                this.lbrForcedShopChargeField = value;
            }
        }
        
        /// <summary>
        /// Type text is stored exactly; mapping to categories is left to readers.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrLaborType {
            get {
                return this.lbrLaborTypeField;
            }
            set {
                this.lbrLaborTypeField = value;
            }
        }
        
        /// <summary>
        /// lbr line codes are not validated against linLineCode; an entry can name a line that
        /// appears nowhere else.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrLineCode {
            get {
                return this.lbrLineCodeField;
            }
            set {
                this.lbrLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Percentage text, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrMcdPercentage {
            get {
                return this.lbrMcdPercentageField;
            }
            set {
                this.lbrMcdPercentageField = value;
            }
        }
        
        /// <summary>
        /// A single string rather than an array, so this count arrives as plain text; to compare it
        /// with lbrOpCode.Length it must be parsed, and null or empty text must be handled first.
        /// </summary>
        public string lbrMultivalueCount {
            get {
                return this.lbrMultivalueCountField;
            }
            set {
                this.lbrMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Op codes are items in document order; entry i of lbrOpCode and entry i of lbrOpCodeDesc
        /// are only related if the input lists them in the same order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOpCode {
            get {
                return this.lbrOpCodeField;
            }
            set {
                this.lbrOpCodeField = value;
            }
        }
        
        /// <summary>
        /// Descriptions are kept as received, with no lookup by op code.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOpCodeDesc {
            get {
                return this.lbrOpCodeDescField;
            }
            set {
                this.lbrOpCodeDescField = value;
            }
        }
        
        /// <summary>
        /// Operation type text is not mapped to any fixed set of values.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOperationType {
            get {
                return this.lbrOperationTypeField;
            }
            set {
                this.lbrOperationTypeField = value;
            }
        }
        
        /// <summary>
        /// Other hours per entry, stored apart from totOtherHours.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOtherHours {
            get {
                return this.lbrOtherHoursField;
            }
            set {
                this.lbrOtherHoursField = value;
            }
        }
        
        /// <summary>
        /// Sale text per entry; no total is computed from it here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSale {
            get {
                return this.lbrSaleField;
            }
            set {
                this.lbrSaleField = value;
            }
        }
        
        /// <summary>
        /// Sequence values as received; prtLaborSequenceNo and warLaborSequenceNo are separate
        /// arrays with no enforced match to these.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSequenceNo {
            get {
                return this.lbrSequenceNoField;
            }
            set {
                this.lbrSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Sold hours per entry, separate from totSoldHours.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSoldHours {
            get {
                return this.lbrSoldHoursField;
            }
            set {
                this.lbrSoldHoursField = value;
            }
        }
        
        /// <summary>
        /// Technician numbers stay text, leading zeros kept.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrTechNo {
            get {
                return this.lbrTechNoField;
            }
            set {
                this.lbrTechNoField = value;
            }
        }
        
        /// <summary>
        /// Time-card hours per entry, separate from totTimeCardHours and from the pun arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrTimeCardHours {
            get {
                return this.lbrTimeCardHoursField;
            }
            set {
                this.lbrTimeCardHoursField = value;
            }
        }
        
        /// <summary>
        /// LicenseNumber is one string bound by exact name; spacing and case are kept as sent.
        /// </summary>
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        /// <summary>
        /// The lin arrays are filled independently like the other groups, so a lin entry at index 2
        /// exists only if that wrapper held at least 3 V children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linActualWork {
            get {
                return this.linActualWorkField;
            }
            set {
                this.linActualWorkField = value;
            }
        }
        
        /// <summary>
        /// Per-entry add-on flags are distinct from the header AddOnFlag.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linAddOnFlag {
            get {
                return this.linAddOnFlagField;
            }
            set {
                this.linAddOnFlagField = value;
            }
        }
        
        /// <summary>
        /// Per-entry booker numbers are distinct from the header BookerNo.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linBookerNo {
            get {
                return this.linBookerNoField;
            }
            set {
                this.linBookerNoField = value;
            }
        }
        
        /// <summary>
        /// Campaign code text is kept as sent; an empty V gives an item with empty content.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linCampaignCode {
            get {
                return this.linCampaignCodeField;
            }
            set {
                this.linCampaignCodeField = value;
            }
        }
        
        /// <summary>
        /// Cause text is stored per entry with no joining across entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linCause {
            get {
                return this.linCauseField;
            }
            set {
                this.linCauseField = value;
            }
        }
        
        /// <summary>
        /// Per-entry comeback flags, separate from the header flag and the lbr flags.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linComebackFlag {
            get {
                return this.linComebackFlagField;
            }
            set {
                this.linComebackFlagField = value;
            }
        }
        
        /// <summary>
        /// Complaint codes stay as text items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linComplaintCode {
            get {
                return this.linComplaintCodeField;
            }
            set {
                this.linComplaintCodeField = value;
            }
        }
        
        /// <summary>
        /// Dispatch codes stay as text items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linDispatchCode {
            get {
                return this.linDispatchCodeField;
            }
            set {
                this.linDispatchCodeField = value;
            }
        }
        
        /// <summary>
        /// Duration text is not parsed into a time span.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linEstDuration {
            get {
                return this.linEstDurationField;
            }
            set {
                this.linEstDurationField = value;
            }
        }
        
        /// <summary>
        /// linLineCode is the natural join key for other groups, but the class performs no join;
        /// every match by text is done outside.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linLineCode {
            get {
                return this.linLineCodeField;
            }
            set {
                this.linLineCodeField = value;
            }
        }
        
        /// <summary>
        /// An array-shaped count like those of the other groups; its items are not compared with
        /// linLineCode.Length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linMultivalueCount {
            get {
                return this.linMultivalueCountField;
            }
            set {
                this.linMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// The property name begins with line rather than lin, and binding uses the name exactly as
        /// written, so only an element with this exact spelling fills it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lineServiceRequest {
            get {
                return this.lineServiceRequestField;
            }
            set {
                this.lineServiceRequestField = value;
            }
        }
        
        /// <summary>
        /// Status code and description arrays are separate; each can have a different length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStatusCode {
            get {
                return this.linStatusCodeField;
            }
            set {
                this.linStatusCodeField = value;
            }
        }
        
        /// <summary>
        /// Descriptions per entry, kept as text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStatusDesc {
            get {
                return this.linStatusDescField;
            }
            set {
                this.linStatusDescField = value;
            }
        }
        
        /// <summary>
        /// The three linStory arrays are parallel only through the input's ordering; nothing ties
        /// entry i of one to entry i of another.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStoryEmployeeNo {
            get {
                return this.linStoryEmployeeNoField;
            }
            set {
                this.linStoryEmployeeNoField = value;
            }
        }
        
        /// <summary>
        /// Story sequence values as received; the array order is document order, not this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStorySequenceNo {
            get {
                return this.linStorySequenceNoField;
            }
            set {
                this.linStorySequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Story text entries are kept one per V child; the class does not concatenate them.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStoryText {
            get {
                return this.linStoryTextField;
            }
            set {
                this.linStoryTextField = value;
            }
        }
        
        /// <summary>
        /// LotLocation is one string, bound by exact name.
        /// </summary>
        public string LotLocation {
            get {
                return this.lotLocationField;
            }
            set {
                this.lotLocationField = value;
            }
        }
        
        /// <summary>
        /// Make and MakeDesc are separate elements; the class does not derive one from the other.
        /// </summary>
        public string Make {
            get {
                return this.makeField;
            }
            set {
                this.makeField = value;
            }
        }
        
        public string MakeDesc {
            get {
                return this.makeDescField;
            }
            set {
                this.makeDescField = value;
            }
        }
        
        /// <summary>
        /// Mileage, MileageLastVisit and MileageOut are strings. Working out a distance needs both
        /// parsed: text 12000 and 12150 give 150 only after conversion, and null or empty values
        /// must be handled first.
        /// </summary>
        public string Mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
            }
        }
        
        /// <summary>
        /// Not compared with Mileage by this class; a lower value than Mileage is stored without
        /// complaint.
        /// </summary>
        public string MileageLastVisit {
            get {
                return this.mileageLastVisitField;
            }
            set {
                this.mileageLastVisitField = value;
            }
        }
        
        /// <summary>
        /// Not checked against Mileage; an out reading below the in reading is kept as given.
        /// </summary>
        public string MileageOut {
            get {
                return this.mileageOutField;
            }
            set {
                this.mileageOutField = value;
            }
        }
        
        /// <summary>
        /// The mls arrays follow the same wrapper and V rule; each may be null independently of the
        /// others.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsCost {
            get {
                return this.mlsCostField;
            }
            set {
                this.mlsCostField = value;
            }
        }
        
        /// <summary>
        /// Type text per entry, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsLaborType {
            get {
                return this.mlsLaborTypeField;
            }
            set {
                this.mlsLaborTypeField = value;
            }
        }
        
        /// <summary>
        /// mls line codes are not linked to other groups' codes by this class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsLineCode {
            get {
                return this.mlsLineCodeField;
            }
            set {
                this.mlsLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Percentage text, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsMcdPercentage {
            get {
                return this.mlsMcdPercentageField;
            }
            set {
                this.mlsMcdPercentageField = value;
            }
        }
        
        /// <summary>
        /// An array-shaped count whose items are not checked against the other mls array lengths.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsMultivalueCount {
            get {
                return this.mlsMultivalueCountField;
            }
            set {
                this.mlsMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// mlsOpCode and mlsOpCodeDesc are separate arrays; pairing by index assumes the input
        /// lists them in the same order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsOpCode {
            get {
                return this.mlsOpCodeField;
            }
            set {
                this.mlsOpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsOpCodeDesc {
            get {
                return this.mlsOpCodeDescField;
            }
            set {
                this.mlsOpCodeDescField = value;
            }
        }
        
        /// <summary>
        /// Sale values are kept per entry, and no total is derived from them here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsSale {
            get {
                return this.mlsSaleField;
            }
            set {
                this.mlsSaleField = value;
            }
        }
        
        /// <summary>
        /// Document order, not these values, fixes each entry's index.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsSequenceNo {
            get {
                return this.mlsSequenceNoField;
            }
            set {
                this.mlsSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Type text per entry, with no mapping to categories.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsType {
            get {
                return this.mlsTypeField;
            }
            set {
                this.mlsTypeField = value;
            }
        }
        
        /// <summary>
        /// Model and ModelDesc are separate elements with no derivation between them.
        /// </summary>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string ModelDesc {
            get {
                return this.modelDescField;
            }
            set {
                this.modelDescField = value;
            }
        }
        
        /// <summary>
        /// Name1 and Name2 are two independent strings; the class never joins them into one display
        /// name.
        /// </summary>
        public string Name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
            }
        }
        
        public string Name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        /// <summary>
        /// OpenDate and OpenTime are separate; one can be null while the other is set.
        /// </summary>
        public string OpenDate {
            get {
                return this.openDateField;
            }
            set {
                this.openDateField = value;
            }
        }
        
        public string OpenTime {
            get {
                return this.openTimeField;
            }
            set {
                this.openTimeField = value;
            }
        }
        
        /// <summary>
        /// The original promised date and time are kept apart from PromisedDate and PromisedTime;
        /// changing one pair never touches the other.
        /// </summary>
        public string OrigPromisedDate {
            get {
                return this.origPromisedDateField;
            }
            set {
                this.origPromisedDateField = value;
            }
        }
        
        public string OrigPromisedTime {
            get {
                return this.origPromisedTimeField;
            }
            set {
                this.origPromisedTimeField = value;
            }
        }
        
        /// <summary>
        /// OrigWaiterFlag and WaiterFlag are independent strings with no consistency check.
        /// </summary>
        public string OrigWaiterFlag {
            get {
                return this.origWaiterFlagField;
            }
            set {
                this.origWaiterFlagField = value;
            }
        }
        
        /// <summary>
        /// The pay arrays are filled independently; a loop over payments should bound its index by
        /// every array it reads.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payCPTotal {
            get {
                return this.payCPTotalField;
            }
            set {
                this.payCPTotalField = value;
            }
        }
        
        /// <summary>
        /// Insurance flag text per entry, with no mapping to bool.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payInsuranceFlag {
            get {
                return this.payInsuranceFlagField;
            }
            set {
                this.payInsuranceFlagField = value;
            }
        }
        
        /// <summary>
        /// Array-shaped count, not compared with payPaymentAmount.Length by the class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payMultivalueCount {
            get {
                return this.payMultivalueCountField;
            }
            set {
                this.payMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Amounts stay as text; adding them up means parsing each item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentAmount {
            get {
                return this.payPaymentAmountField;
            }
            set {
                this.payPaymentAmountField = value;
            }
        }
        
        /// <summary>
        /// Payment code text is kept as sent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentCode {
            get {
                return this.payPaymentCodeField;
            }
            set {
                this.payPaymentCodeField = value;
            }
        }
        
        /// <summary>
        /// These values are stored as received, with no count or sum computed from the other pay
        /// arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentsMade {
            get {
                return this.payPaymentsMadeField;
            }
            set {
                this.payPaymentsMadeField = value;
            }
        }
        
        /// <summary>
        /// Phone descriptions, extensions and numbers are three arrays; each index is valid only up
        /// to the shortest of the ones being read together.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneDesc {
            get {
                return this.phoneDescField;
            }
            set {
                this.phoneDescField = value;
            }
        }
        
        /// <summary>
        /// Extension entries are kept as text, so leading zeros survive.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneExt {
            get {
                return this.phoneExtField;
            }
            set {
                this.phoneExtField = value;
            }
        }
        
        /// <summary>
        /// A single string unlike the phone arrays beside it. Checking it against
        /// PhoneNumber.Length needs parsing: text 3 against a length-3 array agrees.
        /// </summary>
        public string PhoneMultivalueCount {
            get {
                return this.phoneMultivalueCountField;
            }
            set {
                this.phoneMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Phone numbers are kept as text items with any punctuation from the source intact.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <summary>
        /// PostedDate is independent of ClosedDate; no ordering between them is enforced.
        /// </summary>
        public string PostedDate {
            get {
                return this.postedDateField;
            }
            set {
                this.postedDateField = value;
            }
        }
        
        /// <summary>
        /// Priority text is not parsed, so comparing two priorities as strings orders 10 before 9.
        /// </summary>
        public string PriorityValue {
            get {
                return this.priorityValueField;
            }
            set {
                this.priorityValueField = value;
            }
        }
        
        /// <summary>
        /// PromisedDate and PromisedTime are separate elements; either may be missing.
        /// </summary>
        public string PromisedDate {
            get {
                return this.promisedDateField;
            }
            set {
                this.promisedDateField = value;
            }
        }
        
        public string PromisedTime {
            get {
                return this.promisedTimeField;
            }
            set {
                this.promisedTimeField = value;
            }
        }
        
        /// <summary>
        /// The prt arrays form the largest group; each is filled on its own, so one may have more
        /// items than another and a loop over parts must check every array's length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtBin1 {
            get {
                return this.prtBin1Field;
            }
            set {
                this.prtBin1Field = value;
            }
        }
        
        /// <summary>
        /// Class text per part entry, kept as sent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtClass {
            get {
                return this.prtClassField;
            }
            set {
                this.prtClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtComp {
            get {
                return this.prtCompField;
            }
            set {
                this.prtCompField = value;
            }
        }
        
        /// <summary>
        /// Line codes for component entries sit apart from prtLineCode; the class does not link the
        /// two arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCompLineCode {
            get {
                return this.prtCompLineCodeField;
            }
            set {
                this.prtCompLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Core cost and core sale are separate arrays with no derived margin.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCoreCost {
            get {
                return this.prtCoreCostField;
            }
            set {
                this.prtCoreCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCoreSale {
            get {
                return this.prtCoreSaleField;
            }
            set {
                this.prtCoreSaleField = value;
            }
        }
        
        /// <summary>
        /// Unit cost text is kept per entry; prtExtendedCost is a separate array that the class
        /// never recomputes from this one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCost {
            get {
                return this.prtCostField;
            }
            set {
                this.prtCostField = value;
            }
        }
        
        /// <summary>
        /// Part descriptions are items in document order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtDesc {
            get {
                return this.prtDescField;
            }
            set {
                this.prtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtEmployeeNo {
            get {
                return this.prtEmployeeNoField;
            }
            set {
                this.prtEmployeeNoField = value;
            }
        }
        
        /// <summary>
        /// Extended cost is not checked against cost times quantity; if the input sends 4 units at
        /// 10 and an extended cost of 45, all three values are kept as given.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtExtendedCost {
            get {
                return this.prtExtendedCostField;
            }
            set {
                this.prtExtendedCostField = value;
            }
        }
        
        /// <summary>
        /// Extended sale, likewise stored without any check against prtSale and prtQtySold.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtExtendedSale {
            get {
                return this.prtExtendedSaleField;
            }
            set {
                this.prtExtendedSaleField = value;
            }
        }
        
        /// <summary>
        /// Labor sequence values in the part entries are not matched to lbrSequenceNo by this
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtLaborSequenceNo {
            get {
                return this.prtLaborSequenceNoField;
            }
            set {
                this.prtLaborSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// The name uses a lower-case l in laborType, and binding follows the property name
        /// exactly, so only an element spelled this way fills the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtlaborType {
            get {
                return this.prtlaborTypeField;
            }
            set {
                this.prtlaborTypeField = value;
            }
        }
        
        /// <summary>
        /// Part line codes are text items with no join to linLineCode.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtLineCode {
            get {
                return this.prtLineCodeField;
            }
            set {
                this.prtLineCodeField = value;
            }
        }
        
        /// <summary>
        /// List price text per entry, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtList {
            get {
                return this.prtListField;
            }
            set {
                this.prtListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtMcdPercentage {
            get {
                return this.prtMcdPercentageField;
            }
            set {
                this.prtMcdPercentageField = value;
            }
        }
        
        /// <summary>
        /// An array-shaped count; its text is not compared with prtPartNo.Length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtMultivalueCount {
            get {
                return this.prtMultivalueCountField;
            }
            set {
                this.prtMultivalueCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtOutsideSalesmanNo {
            get {
                return this.prtOutsideSalesmanNoField;
            }
            set {
                this.prtOutsideSalesmanNoField = value;
            }
        }
        
        /// <summary>
        /// Part numbers stay text, so leading zeros and any dashes in them are kept.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtPartNo {
            get {
                return this.prtPartNoField;
            }
            set {
                this.prtPartNoField = value;
            }
        }
        
        /// <summary>
        /// The quantity arrays (backordered, filled, on hand, ordered, sold) are independent; the
        /// class keeps no relation among them, such as filled plus backordered equalling ordered.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyBackordered {
            get {
                return this.prtQtyBackorderedField;
            }
            set {
                this.prtQtyBackorderedField = value;
            }
        }
        
        /// <summary>
        /// Filled quantity text, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyFilled {
            get {
                return this.prtQtyFilledField;
            }
            set {
                this.prtQtyFilledField = value;
            }
        }
        
        /// <summary>
        /// On-hand quantity text, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyOnHand {
            get {
                return this.prtQtyOnHandField;
            }
            set {
                this.prtQtyOnHandField = value;
            }
        }
        
        /// <summary>
        /// Ordered quantity text, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyOrdered {
            get {
                return this.prtQtyOrderedField;
            }
            set {
                this.prtQtyOrderedField = value;
            }
        }
        
        /// <summary>
        /// Sold quantity text, unparsed; arithmetic on it needs conversion first.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtySold {
            get {
                return this.prtQtySoldField;
            }
            set {
                this.prtQtySoldField = value;
            }
        }
        
        /// <summary>
        /// Sale text per part entry; no total is kept alongside it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSale {
            get {
                return this.prtSaleField;
            }
            set {
                this.prtSaleField = value;
            }
        }
        
        /// <summary>
        /// Document order fixes the index of each entry, whatever the stored sequence value is.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSequenceNo {
            get {
                return this.prtSequenceNoField;
            }
            set {
                this.prtSequenceNoField = value;
            }
        }
        
        /// <summary>
        /// Source text is kept as sent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSource {
            get {
                return this.prtSourceField;
            }
            set {
                this.prtSourceField = value;
            }
        }
        
        /// <summary>
        /// Special status text per entry, with no mapping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSpecialStatus {
            get {
                return this.prtSpecialStatusField;
            }
            set {
                this.prtSpecialStatusField = value;
            }
        }
        
        /// <summary>
        /// Bound by this exact name, including the lower-case unit after the prt prefix.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtunitServiceCharge {
            get {
                return this.prtunitServiceChargeField;
            }
            set {
                this.prtunitServiceChargeField = value;
            }
        }
        
        /// <summary>
        /// The pun arrays are filled independently; a punch entry at index i exists in one array
        /// only if that wrapper had more than i V children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punAlteredFlag {
            get {
                return this.punAlteredFlagField;
            }
            set {
                this.punAlteredFlagField = value;
            }
        }
        
        /// <summary>
        /// Duration text is not converted to a time span, and the class does not derive it from
        /// punTimeOn and punTimeOff.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punDuration {
            get {
                return this.punDurationField;
            }
            set {
                this.punDurationField = value;
            }
        }
        
        /// <summary>
        /// Punch line codes are not linked to other groups.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punLineCode {
            get {
                return this.punLineCodeField;
            }
            set {
                this.punLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Array-shaped count, not checked against the other pun arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punMultivalueCount {
            get {
                return this.punMultivalueCountField;
            }
            set {
                this.punMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Technician numbers stay text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTechNo {
            get {
                return this.punTechNoField;
            }
            set {
                this.punTechNoField = value;
            }
        }
        
        /// <summary>
        /// punTimeOff and punTimeOn are separate arrays; an off time earlier than its on time is
        /// kept without complaint.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTimeOff {
            get {
                return this.punTimeOffField;
            }
            set {
                this.punTimeOffField = value;
            }
        }
        
        /// <summary>
        /// On-time text per entry, unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTimeOn {
            get {
                return this.punTimeOnField;
            }
            set {
                this.punTimeOnField = value;
            }
        }
        
        /// <summary>
        /// Work date text per entry; comparing dates needs parsing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punWorkDate {
            get {
                return this.punWorkDateField;
            }
            set {
                this.punWorkDateField = value;
            }
        }
        
        /// <summary>
        /// Work type text per entry, with no mapping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punWorkType {
            get {
                return this.punWorkTypeField;
            }
            set {
                this.punWorkTypeField = value;
            }
        }
        
        /// <summary>
        /// PurchaseOrderNo is one string bound by exact name.
        /// </summary>
        public string PurchaseOrderNo {
            get {
                return this.purchaseOrderNoField;
            }
            set {
                this.purchaseOrderNoField = value;
            }
        }
        
        /// <summary>
        /// The rap arrays hold V items like the other groups; an empty wrapper gives a zero-length
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] rapApptID {
            get {
                return this.rapApptIDField;
            }
            set {
                this.rapApptIDField = value;
            }
        }
        
        /// <summary>
        /// Array-shaped count; it is not compared with rapApptID.Length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] rapMultivalueCount {
            get {
                return this.rapMultivalueCountField;
            }
            set {
                this.rapMultivalueCountField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <summary>
        /// RentalFlag keeps its raw text; null means the element was absent.
        /// </summary>
        public string RentalFlag {
            get {
                return this.rentalFlagField;
            }
            set {
                this.rentalFlagField = value;
            }
        }
        
        /// <summary>
        /// RONumber keeps its text form, so leading zeros survive; lookups should compare strings.
        /// </summary>
        public string RONumber {
            get {
                return this.rONumberField;
            }
            set {
                this.rONumberField = value;
            }
        }
        
        /// <summary>
        /// ServiceAdvisor is a single string, not linked to lbrComebackSA.
        /// </summary>
        public string ServiceAdvisor {
            get {
                return this.serviceAdvisorField;
            }
            set {
                this.serviceAdvisorField = value;
            }
        }
        
        public string SoldByDealerFlag {
            get {
                return this.soldByDealerFlagField;
            }
            set {
                this.soldByDealerFlagField = value;
            }
        }
        
        public string SpecialCustFlag {
            get {
                return this.specialCustFlagField;
            }
            set {
                this.specialCustFlagField = value;
            }
        }
        
        /// <summary>
        /// StatusCode and StatusDesc are separate elements; the class never looks one up from the
        /// other.
        /// </summary>
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string StatusDesc {
            get {
                return this.statusDescField;
            }
            set {
                this.statusDescField = value;
            }
        }
        
        /// <summary>
        /// TagNo keeps its raw text.
        /// </summary>
        public string TagNo {
            get {
                return this.tagNoField;
            }
            set {
                this.tagNoField = value;
            }
        }
        
        /// <summary>
        /// The tot arrays hold whatever values arrived. The class computes no totals from the lbr,
        /// prt or other arrays, so a figure here can differ from a sum of the detail entries and is
        /// still kept.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totActualHours {
            get {
                return this.totActualHoursField;
            }
            set {
                this.totActualHoursField = value;
            }
        }
        
        /// <summary>
        /// Core cost totals stay as text items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totCoreCost {
            get {
                return this.totCoreCostField;
            }
            set {
                this.totCoreCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totCoreSale {
            get {
                return this.totCoreSaleField;
            }
            set {
                this.totCoreSaleField = value;
            }
        }
        
        /// <summary>
        /// Total discount entries are separate from disTotalDiscount, which is a single string; the
        /// two are never compared.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totDiscount {
            get {
                return this.totDiscountField;
            }
            set {
                this.totDiscountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totFlagHours {
            get {
                return this.totFlagHoursField;
            }
            set {
                this.totFlagHoursField = value;
            }
        }
        
        /// <summary>
        /// Stored apart from the per-entry lbrForcedShopCharge array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totForcedShopCharge {
            get {
                return this.totForcedShopChargeField;
            }
            set {
                this.totForcedShopChargeField = value;
            }
        }
        
        /// <summary>
        /// Labor cost totals as text items; not derived from lbrCost.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborCost {
            get {
                return this.totLaborCostField;
            }
            set {
                this.totLaborCostField = value;
            }
        }
        
        /// <summary>
        /// A count carried as item text; reading it as a number needs parsing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborCount {
            get {
                return this.totLaborCountField;
            }
            set {
                this.totLaborCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborDiscount {
            get {
                return this.totLaborDiscountField;
            }
            set {
                this.totLaborDiscountField = value;
            }
        }
        
        /// <summary>
        /// Labor sale totals, kept apart from totLaborSalePostDed; the class does not compute
        /// either from the other.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborSale {
            get {
                return this.totLaborSaleField;
            }
            set {
                this.totLaborSaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborSalePostDed {
            get {
                return this.totLaborSalePostDedField;
            }
            set {
                this.totLaborSalePostDedField = value;
            }
        }
        
        /// <summary>
        /// Each tax array (local, state, supp2, supp3, supp4, ro) is filled on its own; totRoTax is
        /// not recomputed as their sum.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLocalTax {
            get {
                return this.totLocalTaxField;
            }
            set {
                this.totLocalTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeCost {
            get {
                return this.totLubeCostField;
            }
            set {
                this.totLubeCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeCount {
            get {
                return this.totLubeCountField;
            }
            set {
                this.totLubeCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeSale {
            get {
                return this.totLubeSaleField;
            }
            set {
                this.totLubeSaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMiscCost {
            get {
                return this.totMiscCostField;
            }
            set {
                this.totMiscCostField = value;
            }
        }
        
        /// <summary>
        /// Bound by this exact name; an element spelled any other way leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMiscScale {
            get {
                return this.totMiscScaleField;
            }
            set {
                this.totMiscScaleField = value;
            }
        }
        
        /// <summary>
        /// Array-shaped count, not checked against the lengths of the other tot arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMultivalueCount {
            get {
                return this.totMultivalueCountField;
            }
            set {
                this.totMultivalueCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totOtherHours {
            get {
                return this.totOtherHoursField;
            }
            set {
                this.totOtherHoursField = value;
            }
        }
        
        /// <summary>
        /// Parts cost totals, not derived from prtCost or prtExtendedCost.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsCost {
            get {
                return this.totPartsCostField;
            }
            set {
                this.totPartsCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsDiscount {
            get {
                return this.totPartsDiscountField;
            }
            set {
                this.totPartsDiscountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsSale {
            get {
                return this.totPartsSaleField;
            }
            set {
                this.totPartsSaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsSalePostDed {
            get {
                return this.totPartsSalePostDedField;
            }
            set {
                this.totPartsSalePostDedField = value;
            }
        }
        
        /// <summary>
        /// Pay type text per total entry; index i of the other tot arrays matches entry i here only
        /// if the input keeps the same order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPayType {
            get {
                return this.totPayTypeField;
            }
            set {
                this.totPayTypeField = value;
            }
        }
        
        /// <summary>
        /// RO cost totals as items; no sum is computed here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoCost {
            get {
                return this.totRoCostField;
            }
            set {
                this.totRoCostField = value;
            }
        }
        
        /// <summary>
        /// RO sale totals, kept apart from totRoSalePostDed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoSale {
            get {
                return this.totRoSaleField;
            }
            set {
                this.totRoSaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoSalePostDed {
            get {
                return this.totRoSalePostDedField;
            }
            set {
                this.totRoSalePostDedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoTax {
            get {
                return this.totRoTaxField;
            }
            set {
                this.totRoTaxField = value;
            }
        }
        
        /// <summary>
        /// Bound by this exact name, so only an element spelled the same way fills it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totShopCargeCost {
            get {
                return this.totShopCargeCostField;
            }
            set {
                this.totShopCargeCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totShopChargeSale {
            get {
                return this.totShopChargeSaleField;
            }
            set {
                this.totShopChargeSaleField = value;
            }
        }
        
        /// <summary>
        /// Sold hours totals, not recomputed from lbrSoldHours.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSoldHours {
            get {
                return this.totSoldHoursField;
            }
            set {
                this.totSoldHoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totStateTax {
            get {
                return this.totStateTaxField;
            }
            set {
                this.totStateTaxField = value;
            }
        }
        
        /// <summary>
        /// The sublet cost, count and sale arrays are independent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletCost {
            get {
                return this.totSubletCostField;
            }
            set {
                this.totSubletCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletCount {
            get {
                return this.totSubletCountField;
            }
            set {
                this.totSubletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletSale {
            get {
                return this.totSubletSaleField;
            }
            set {
                this.totSubletSaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp2Tax {
            get {
                return this.totSupp2TaxField;
            }
            set {
                this.totSupp2TaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp3Tax {
            get {
                return this.totSupp3TaxField;
            }
            set {
                this.totSupp3TaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp4Tax {
            get {
                return this.totSupp4TaxField;
            }
            set {
                this.totSupp4TaxField = value;
            }
        }
        
        /// <summary>
        /// Time-card totals, not derived from the lbr, hrs or pun entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totTimeCardHours {
            get {
                return this.totTimeCardHoursField;
            }
            set {
                this.totTimeCardHoursField = value;
            }
        }
        
        /// <summary>
        /// VehicleColor keeps its raw text.
        /// </summary>
        public string VehicleColor {
            get {
                return this.vehicleColorField;
            }
            set {
                this.vehicleColorField = value;
            }
        }
        
        /// <summary>
        /// VehID and VIN are separate elements; the class does not derive one from the other.
        /// </summary>
        public string VehID {
            get {
                return this.vehIDField;
            }
            set {
                this.vehIDField = value;
            }
        }
        
        /// <summary>
        /// VIN text is kept exactly, case included.
        /// </summary>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <summary>
        /// The vis members are all single strings, so only one value per element is held; a
        /// repeated vis element in the input cannot become a list here.
        /// </summary>
        public string visComment {
            get {
                return this.visCommentField;
            }
            set {
                this.visCommentField = value;
            }
        }
        
        public string visFormDesc {
            get {
                return this.visFormDescField;
            }
            set {
                this.visFormDescField = value;
            }
        }
        
        public string visFormName {
            get {
                return this.visFormNameField;
            }
            set {
                this.visFormNameField = value;
            }
        }
        
        /// <summary>
        /// A string, not an array; parsing it gives a number that no vis array can be checked
        /// against, since every vis member holds one value.
        /// </summary>
        public string visItemMultivalueCount {
            get {
                return this.visItemMultivalueCountField;
            }
            set {
                this.visItemMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Item number text kept as sent, leading zeros included.
        /// </summary>
        public string visItemNo {
            get {
                return this.visItemNoField;
            }
            set {
                this.visItemNoField = value;
            }
        }
        
        public string visItemNotes {
            get {
                return this.visItemNotesField;
            }
            set {
                this.visItemNotesField = value;
            }
        }
        
        public string visItemOpCode {
            get {
                return this.visItemOpCodeField;
            }
            set {
                this.visItemOpCodeField = value;
            }
        }
        
        public string visItemOpCodeDesc {
            get {
                return this.visItemOpCodeDescField;
            }
            set {
                this.visItemOpCodeDescField = value;
            }
        }
        
        /// <summary>
        /// visItemStatus and visItemStatusDesc are separate, with no lookup between them.
        /// </summary>
        public string visItemStatus {
            get {
                return this.visItemStatusField;
            }
            set {
                this.visItemStatusField = value;
            }
        }
        
        public string visItemStatusDesc {
            get {
                return this.visItemStatusDescField;
            }
            set {
                this.visItemStatusDescField = value;
            }
        }
        
        public string visStatus {
            get {
                return this.visStatusField;
            }
            set {
                this.visStatusField = value;
            }
        }
        
        /// <summary>
        /// Technician number text kept as sent.
        /// </summary>
        public string visTechNo {
            get {
                return this.visTechNoField;
            }
            set {
                this.visTechNoField = value;
            }
        }
        
        /// <summary>
        /// visUpdateDate and visUpdateTime are independent strings; either may be null.
        /// </summary>
        public string visUpdateDate {
            get {
                return this.visUpdateDateField;
            }
            set {
                this.visUpdateDateField = value;
            }
        }
        
        public string visUpdateTime {
            get {
                return this.visUpdateTimeField;
            }
            set {
                this.visUpdateTimeField = value;
            }
        }
        
        /// <summary>
        /// VoidedDate being non-null does not change any other property; callers decide what a
        /// voided record means for them.
        /// </summary>
        public string VoidedDate {
            get {
                return this.voidedDateField;
            }
            set {
                this.voidedDateField = value;
            }
        }
        
        /// <summary>
        /// WaiterFlag is independent of OrigWaiterFlag.
        /// </summary>
        public string WaiterFlag {
            get {
                return this.waiterFlagField;
            }
            set {
                this.waiterFlagField = value;
            }
        }
        
        /// <summary>
        /// The war arrays follow the V wrapper rule and are filled independently; pairing them by
        /// index assumes the input lists entries in the same order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warAuthorizationCode {
            get {
                return this.warAuthorizationCodeField;
            }
            set {
                this.warAuthorizationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warClaimType {
            get {
                return this.warClaimTypeField;
            }
            set {
                this.warClaimTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warConditionCode {
            get {
                return this.warConditionCodeField;
            }
            set {
                this.warConditionCodeField = value;
            }
        }
        
        /// <summary>
        /// Failed part numbers stay text, so leading zeros survive.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailedPartNo {
            get {
                return this.warFailedPartNoField;
            }
            set {
                this.warFailedPartNoField = value;
            }
        }
        
        /// <summary>
        /// Count text per entry; arithmetic needs parsing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailedPartCount {
            get {
                return this.warFailedPartCountField;
            }
            set {
                this.warFailedPartCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailureCode {
            get {
                return this.warFailureCodeField;
            }
            set {
                this.warFailureCodeField = value;
            }
        }
        
        /// <summary>
        /// Labor sequence values are not matched to lbrSequenceNo by this class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warLaborSequenceNo {
            get {
                return this.warLaborSequenceNoField;
            }
            set {
                this.warLaborSequenceNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warLineCode {
            get {
                return this.warLineCodeField;
            }
            set {
                this.warLineCodeField = value;
            }
        }
        
        /// <summary>
        /// Array-shaped count, not compared with the lengths of the other war arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warMultivalueCount {
            get {
                return this.warMultivalueCountField;
            }
            set {
                this.warMultivalueCountField = value;
            }
        }
        
        /// <summary>
        /// Year stays a string, so text 2019 only becomes a number after parsing, and an empty
        /// value cannot be parsed.
        /// </summary>
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        /// <summary>
        /// Zip is independent of CityStateZip; leading zeros in the text are kept.
        /// </summary>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <summary>
        /// When reading, this array binds to its element by name like every other member, so
        /// sitting apart from the other fee arrays does not change which element fills it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeOpCode {
            get {
                return this.feeOpCodeField;
            }
            set {
                this.feeOpCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
