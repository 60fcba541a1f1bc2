/*
 * Maps one XML record, in the namespace declared on its class, to and from a plain object through
 * XmlSerializer. Scalar values are string properties, each read from a child element of the same
 * name. Repeated values are ClosedArrayTextItem arrays: each item is a V child under a wrapper
 * element named after the property. No logic runs here. Values are held as received, and any
 * parsing into dates, numbers or flags, or any pairing of entries across arrays, happens in code
 * that consumes an instance. The element names, the namespace and the choice of string or array
 * for each property together set which XML documents can be read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    /// <summary>
    /// These attributes control how XmlSerializer treats the class. AnonymousType=true maps it to
    /// an anonymous complex type nested in its element rather than a named schema type. Namespace
    /// sets the XML namespace its child elements must carry. Elements in a different namespace, or
    /// in none, are skipped, so the matching properties stay null. XmlSerializer also needs a
    /// public parameterless constructor, and the class relies on the implicit one. Adding a
    /// constructor with parameters therefore means also declaring a parameterless one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/service-repair-order-history")]
    public class ServiceRODetailHistoryServiceRepairOrderHistory {
        
        /// <summary>
        /// A string property without attributes maps to a child element whose name is exactly the
        /// property name, matched case-sensitively, so AddOnFlag reads an AddOnFlag element. The
        /// element text is stored with no conversion. An absent element leaves the property null.
        /// </summary>
        public string AddOnFlag {
            // XmlSerializer maps a string or array property like this only when both its getter
            // and setter are public. Making either accessor non-public drops the element from
            // reading and writing without raising any error.
            get;
            set;
        }

        /// <summary>
        /// Address and CityStateZip are separate raw strings. Nothing here splits or joins them, so
        /// building a full address, and handling either being null, happens in the consumer.
        /// </summary>
        public string Address {
            get;
            set;
        }

        /// <summary>
        /// Dates and times arrive as separate strings, as do BookedDate/BookedTime,
        /// OpenDate/OpenTime and PromisedDate/PromisedTime further down. No format is enforced
        /// here. Combining a pair into a DateTime means parsing both strings in the consumer and
        /// handling either one being null on its own.
        /// </summary>
        public string ApptDate {
            get;
            set;
        }

        /// <summary>
        /// Flag properties such as this one are strings rather than bool, so XmlSerializer accepts
        /// whatever text the element holds. Changing the type to bool would make deserialization
        /// throw on any text that is not an XML boolean such as true, false, 1 or 0.
        /// </summary>
        public string ApptFlag {
            get;
            set;
        }

        public string ApptTime {
            get;
            set;
        }

        public string BlockAutoMsg {
            get;
            set;
        }

        public string BookedDate {
            get;
            set;
        }

        public string BookedTime {
            get;
            set;
        }

        /// <summary>
        /// Identifiers kept as strings keep leading zeros: the text 0042 round-trips as 0042. An
        /// int property would read 42 and write 42 back.
        /// </summary>
        public string BookerNo {
            get;
            set;
        }

        public string Cashier {
            get;
            set;
        }

        public string CityStateZip {
            get;
            set;
        }

        public string ClosedDate {
            get;
            set;
        }

        public string ComebackFlag {
            get;
            set;
        }

        public string Comments {
            get;
            set;
        }

        /// <summary>
        /// These single contact values sit alongside the EmailAddress and PhoneNumber arrays
        /// further down. The class keeps both forms independently and never copies one into the
        /// other.
        /// </summary>
        public string ContactEmailAddress {
            get;
            set;
        }

        public string ContactPhoneNumber {
            get;
            set;
        }

        public string CustNo {
            get;
            set;
        }

        /// <summary>
        /// Array properties use XmlArrayItem with the name V. The property name becomes a wrapper
        /// element, and each V child inside it becomes one ClosedArrayTextItem. For example, a
        /// dedActualAmount element with three V children gives an array of length 3, and one with
        /// no V children gives an empty array. A missing element leaves the property null, so
        /// callers must check for null before reading Length. IsNullable=false means null entries
        /// are left out when writing: an array holding a, null, b is written as two V elements and
        /// reads back with length 2.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedActualAmount {
            get;
            set;
        }

        /// <summary>
        /// Each ded-prefixed member is a separate array. Nothing in this class requires them to
        /// share a length, so code that reads the same index across them must check each array's
        /// bounds on its own.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLaborAmount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedLineCodes {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedmaximumAmount {
            get;
            set;
        }

        /// <summary>
        /// Despite the name, this is an array of items like its neighbours. The class neither
        /// computes it nor checks it against the lengths of the other ded arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedPartsAmount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] dedSequenceNo {
            get;
            set;
        }

        public string DeliveryDate {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disAppliedBy {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disClassOrType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitAccountNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitControlNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDebitTargetCo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disDiscountID {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLaborDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLevel {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disLopSeqNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disManagerOverride {
            get;
            set;
        }

        /// <summary>
        /// As with dedMultivalueCount, this value is only stored. It is never derived from, or
        /// checked against, the arrays beside it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOriginalDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideAmount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideGPAmount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideGPPercent {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverridePercent {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disOverrideTarget {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disPartsDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disSequenceNo {
            get;
            set;
        }

        /// <summary>
        /// Unlike its dis-prefixed neighbours, this is a plain string. It maps to a single element
        /// with text content, not to a wrapper of V children. The two shapes are not
        /// interchangeable: changing this to an array, or a neighbour to a string, changes the XML
        /// the class accepts.
        /// </summary>
        public string disTotalDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] disUserID {
            get;
            set;
        }

        /// <summary>
        /// EmailAddress and EmailDesc are arrays, while EmailMultivalueCount is a single string.
        /// Pairing an address with its description by index is left to the consumer. It must allow
        /// the two arrays to differ in length or to be null independently.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] EmailAddress {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] EmailDesc {
            get;
            set;
        }

        /// <summary>
        /// This count is a string, unlike the array-typed counts such as dedMultivalueCount, so it
        /// is read from element text. Comparing it with EmailAddress.Length needs a parse that
        /// copes with null and non-numeric text.
        /// </summary>
        public string EmailMultivalueCount {
            get;
            set;
        }

        /// <summary>
        /// ErrorLevel and ErrorMessage are filled from the incoming XML like any other property.
        /// Nothing in this class inspects them, so a caller that must react to an error reported in
        /// the record has to check these strings itself.
        /// </summary>
        public string ErrorLevel {
            get;
            set;
        }

        public string ErrorMessage {
            get;
            set;
        }

        public string EstComplDate {
            get;
            set;
        }

        public string EstComplTime {
            get;
            set;
        }

        /// <summary>
        /// Monetary arrays such as this one hold ClosedArrayTextItem items rather than decimals, so
        /// no numeric or decimal-separator conversion happens during deserialization. The consumer
        /// decides how to parse each item and which culture to use.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeFeeID {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLOPorPartFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeLOPorPartSeqNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeMcdPercentage {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeOpCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeOpCodeDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] feeType {
            get;
            set;
        }

        /// <summary>
        /// The three Has...PayFlag strings are independent values. The class does not derive them
        /// from the pay arrays or the totals, so they can disagree with those arrays if the source
        /// data does.
        /// </summary>
        public string HasCustPayFlag {
            get;
            set;
        }

        public string HasIntPayFlag {
            get;
            set;
        }

        public string HasWarrPayFlag {
            get;
            set;
        }

        public string HostItemID {
            get;
            set;
        }

        /// <summary>
        /// Hours are array items, not numbers, so summing or comparing them means parsing each item
        /// in the consumer. A null array (element absent) and an empty array (element present with
        /// no V children) should both be treated as holding no entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsActualHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsFlagHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsHourType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsLaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsMcdPercentage {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsOtherHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsPercentage {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsSoldHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsTechNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] hrsTimeCardHours {
            get;
            set;
        }

        /// <summary>
        /// Dates stored as strings are written back exactly as received. A read-then-write cycle
        /// through XmlSerializer therefore introduces no time-zone or format change.
        /// </summary>
        public string LastServiceDate {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrActualHours {
            get;
            set;
        }

        /// <summary>
        /// Per-entry flags here are array items, while ComebackFlag near the top is one string for
        /// the whole record. The class keeps the two apart and never rolls the array up into the
        /// scalar.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackRO {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackSA {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrComebackTech {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrFlagHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrForcedShopCharge {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrLaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrMcdPercentage {
            get;
            set;
        }

        /// <summary>
        /// This count is a plain string even though the other lbr-prefixed members are arrays. It
        /// is read from element text, not from V children, matching the shape of
        /// EmailMultivalueCount and PhoneMultivalueCount rather than dedMultivalueCount.
        /// </summary>
        public string lbrMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOpCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOpCodeDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOperationType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrOtherHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrSoldHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrTechNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lbrTimeCardHours {
            get;
            set;
        }

        public string LicenseNumber {
            get;
            set;
        }

        /// <summary>
        /// Free-text arrays can carry any characters XML allows. XmlSerializer decodes entities
        /// such as &amp;amp; on read and escapes them again on write, so values need no manual
        /// escaping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linActualWork {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linAddOnFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linBookerNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linCampaignCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linCause {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linComebackFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linComplaintCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linDispatchCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linEstDuration {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linMultivalueCount {
            get;
            set;
        }

        /// <summary>
        /// The element name comes from this property's spelling exactly. Renaming it to match its
        /// neighbours without adding an XmlArray attribute carrying the current name would change
        /// the element the serializer reads and writes, and existing documents would leave it null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] lineServiceRequest {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStatusCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStatusDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStoryEmployeeNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStorySequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] linStoryText {
            get;
            set;
        }

        public string LotLocation {
            get;
            set;
        }

        public string Make {
            get;
            set;
        }

        public string MakeDesc {
            get;
            set;
        }

        /// <summary>
        /// Mileage, MileageLastVisit and MileageOut are strings, so numeric comparison needs
        /// parsing first. Compared as strings, 9500 sorts after 12000 because the character 9 is
        /// greater than 1.
        /// </summary>
        public string Mileage {
            get;
            set;
        }

        public string MileageLastVisit {
            get;
            set;
        }

        public string MileageOut {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsLaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsMcdPercentage {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsOpCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsOpCodeDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] mlsType {
            get;
            set;
        }

        public string Model {
            get;
            set;
        }

        public string ModelDesc {
            get;
            set;
        }

        /// <summary>
        /// Name1 and Name2 are separate strings. No display name is built here, so joining them,
        /// and handling either being null, is left to the consumer.
        /// </summary>
        public string Name1 {
            get;
            set;
        }

        public string Name2 {
            get;
            set;
        }

        public string OpenDate {
            get;
            set;
        }

        public string OpenTime {
            get;
            set;
        }

        /// <summary>
        /// The original promised date and time are kept apart from PromisedDate and PromisedTime.
        /// Both pairs are read as received, and the class neither compares them nor derives one
        /// from the other.
        /// </summary>
        public string OrigPromisedDate {
            get;
            set;
        }

        public string OrigPromisedTime {
            get;
            set;
        }

        public string OrigWaiterFlag {
            get;
            set;
        }

        /// <summary>
        /// The pay arrays are independent of the tot arrays and of HasCustPayFlag. A consumer
        /// reconciling payments against totals must match them itself and cope with any of them
        /// being null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payCPTotal {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payInsuranceFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentAmount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] payPaymentsMade {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneExt {
            get;
            set;
        }

        /// <summary>
        /// This count is a scalar, like EmailMultivalueCount, while the phone numbers, descriptions
        /// and extensions around it are arrays. The same null and parse concerns apply when
        /// comparing it with PhoneNumber.Length.
        /// </summary>
        public string PhoneMultivalueCount {
            get;
            set;
        }

        /// <summary>
        /// Phone numbers stay as array items with no numeric conversion, so dashes and leading
        /// zeros come through unchanged. A numeric type would lose both.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] PhoneNumber {
            get;
            set;
        }

        public string PostedDate {
            get;
            set;
        }

        public string PriorityValue {
            get;
            set;
        }

        public string PromisedDate {
            get;
            set;
        }

        public string PromisedTime {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtBin1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtClass {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtComp {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCompLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCoreCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCoreSale {
            get;
            set;
        }

        /// <summary>
        /// Cost, sale and list values arrive as separate arrays next to the extended and core
        /// variants. Any arithmetic across these arrays has to parse each item and align indices
        /// outside this class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtEmployeeNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtExtendedCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtExtendedSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtLaborSequenceNo {
            get;
            set;
        }

        /// <summary>
        /// The element name follows this property's spelling exactly, including letter case, and
        /// XML names are case-sensitive. An element spelled with different capitalisation is
        /// ignored and leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtlaborType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtList {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtMcdPercentage {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtOutsideSalesmanNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtPartNo {
            get;
            set;
        }

        /// <summary>
        /// Quantities are array items, so no integer or range check happens on read. A value too
        /// large for int, or one with a fractional part, still deserializes and only fails when the
        /// consumer parses it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyBackordered {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyFilled {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyOnHand {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtyOrdered {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtQtySold {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSource {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtSpecialStatus {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] prtunitServiceCharge {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punAlteredFlag {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punDuration {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTechNo {
            get;
            set;
        }

        /// <summary>
        /// Time on and time off are separate arrays, and no duration is computed from them here.
        /// punDuration is stored on its own, so the two can disagree if the source sends
        /// inconsistent values.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTimeOff {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punTimeOn {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punWorkDate {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] punWorkType {
            get;
            set;
        }

        public string PurchaseOrderNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] rapApptID {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] rapMultivalueCount {
            get;
            set;
        }

        public string Remarks {
            get;
            set;
        }

        public string RentalFlag {
            get;
            set;
        }

        /// <summary>
        /// RONumber is just another string element. The class has no key, equality or hashing
        /// logic, so two instances with the same RONumber are distinct objects, and removing
        /// duplicates must happen in the consumer.
        /// </summary>
        public string RONumber {
            get;
            set;
        }

        public string ServiceAdvisor {
            get;
            set;
        }

        public string SoldByDealerFlag {
            get;
            set;
        }

        public string SpecialCustFlag {
            get;
            set;
        }

        /// <summary>
        /// StatusCode and StatusDesc are stored as sent. No lookup maps one to the other, so a
        /// description can be missing while the code is present.
        /// </summary>
        public string StatusCode {
            get;
            set;
        }

        public string StatusDesc {
            get;
            set;
        }

        public string TagNo {
            get;
            set;
        }

        /// <summary>
        /// The tot arrays are read as sent and never recomputed from the line-level arrays above. A
        /// consumer wanting totals that match those arrays must add them up itself.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totActualHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totCoreCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totCoreSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totFlagHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totForcedShopCharge {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLaborSalePostDed {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLocalTax {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totLubeSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMiscCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMiscScale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totMultivalueCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totOtherHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsDiscount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPartsSalePostDed {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totPayType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoSalePostDed {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totRoTax {
            get;
            set;
        }

        /// <summary>
        /// Like every member here, this binds by its exact spelling. Renaming it changes the
        /// element the serializer looks for, so a rename needs an XmlArray attribute carrying the
        /// current name to keep existing documents readable.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totShopCargeCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totShopChargeSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSoldHours {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totStateTax {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletCost {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSubletSale {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp2Tax {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp3Tax {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totSupp4Tax {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] totTimeCardHours {
            get;
            set;
        }

        public string VehicleColor {
            get;
            set;
        }

        public string VehID {
            get;
            set;
        }

        /// <summary>
        /// VIN is stored as received. No length or character check happens here, so consumers
        /// should not assume a fixed format.
        /// </summary>
        public string VIN {
            get;
            set;
        }

        /// <summary>
        /// The vis-prefixed members, including the item fields, are single strings rather than
        /// arrays, so this class holds one value for each. Holding several would mean changing the
        /// type to an array with the V item mapping, which changes the expected XML.
        /// </summary>
        public string visComment {
            get;
            set;
        }

        public string visFormDesc {
            get;
            set;
        }

        public string visFormName {
            get;
            set;
        }

        /// <summary>
        /// This count is text, and visItemNo and the other item fields beside it are single
        /// strings. The class therefore has no array length to check the count against.
        /// </summary>
        public string visItemMultivalueCount {
            get;
            set;
        }

        public string visItemNo {
            get;
            set;
        }

        public string visItemNotes {
            get;
            set;
        }

        public string visItemOpCode {
            get;
            set;
        }

        public string visItemOpCodeDesc {
            get;
            set;
        }

        public string visItemStatus {
            get;
            set;
        }

        public string visItemStatusDesc {
            get;
            set;
        }

        public string visStatus {
            get;
            set;
        }

        public string visTechNo {
            get;
            set;
        }

        public string visUpdateDate {
            get;
            set;
        }

        public string visUpdateTime {
            get;
            set;
        }

        /// <summary>
        /// As with ClosedDate, a null here only means the element was absent. The class derives no
        /// status from it, so deciding whether a record counts as voided is left to the consumer.
        /// </summary>
        public string VoidedDate {
            get;
            set;
        }

        /// <summary>
        /// The current value sits apart from OrigWaiterFlag. Both are read as they arrive and never
        /// compared here.
        /// </summary>
        public string WaiterFlag {
            get;
            set;
        }

        /// <summary>
        /// The war-prefixed arrays follow the same V item mapping as the rest. This class does not
        /// relate them to the pay or tot arrays, and warMultivalueCount, also an array, goes as
        /// unchecked as the other counts.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warAuthorizationCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warClaimType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warConditionCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailedPartNo {
            get;
            set;
        }

        /// <summary>
        /// This count is held in an array item, so it is not parsed or range-checked on read.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailedPartCount {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warFailureCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warLaborSequenceNo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warLineCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("V", IsNullable=false)]
        public ClosedArrayTextItem[] warMultivalueCount {
            get;
            set;
        }

        /// <summary>
        /// Year is kept as text, so neither its range nor its format is checked on read. Numeric
        /// comparison needs a parse first, for the same ordering reason shown at Mileage.
        /// </summary>
        public string Year {
            get;
            set;
        }

        /// <summary>
        /// Zip stays a string, which keeps leading zeros. It sits alongside the combined
        /// CityStateZip, and the class does not check that the two agree.
        /// </summary>
        public string Zip {
            get;
            set;
        }
    }
}
