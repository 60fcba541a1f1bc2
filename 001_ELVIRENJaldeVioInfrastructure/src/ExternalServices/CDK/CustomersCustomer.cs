#pragma warning disable 1591

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    /// <summary>
    /// Root element in the given namespace; with IsNullable false, a null root is not written as
    /// xsi:nil, and the anonymous type flag keeps the type name out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/pip-extract-customer")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dmotorworks.com/pip-extract-customer", IsNullable=false)]
    public class Customers
    {
        /// <summary>
        /// Maps each repeated Customer element straight into this array, with no wrapping list
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public CustomersCustomer[] Customer { get; set; }

        /// <summary>
        /// Read as an int, so non-numeric text in this element makes deserialization fail.
        /// </summary>
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// One customer record whose child elements map to properties by matching name, so renaming a
    /// property changes which element it reads.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/pip-extract-customer")]
    public class CustomersCustomer
    {
        public string Address { get; set; }

        public string AddressSecondLine { get; set; }

        /// <summary>
        /// Birthdate and the other date-like strings are kept as text, so no date format is
        /// enforced on read.
        /// </summary>
        public string Birthdate { get; set; }

        public string BlockEMail { get; set; }

        public string BlockMail { get; set; }

        public string BlockPhone { get; set; }

        public string BusinessPhone { get; set; }

        public string BusinessPhoneExt { get; set; }

        public string Cellular { get; set; }

        public string City { get; set; }

        public string Comment { get; set; }

        public string CommentDate { get; set; }

        public string ContactMethod { get; set; }

        public string Country { get; set; }

        public string County { get; set; }

        /// <summary>
        /// The credit limit and the due and aging amounts are strings, so no number format is
        /// checked on read.
        /// </summary>
        public string CreditLimit { get; set; }

        public string CurrentDue { get; set; }

        public string CustNo { get; set; }

        /// <summary>
        /// Parsed as an xs:date, so only year-month-day text is accepted and the time of day is
        /// zero; if the element is missing, the property stays DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateAdded { get; set; }

        public string DeleteDataDate { get; set; }

        /// <summary>
        /// Parsed as an xs:boolean: a missing element leaves it false, and any text other than
        /// true, false, 1 or 0 fails deserialization.
        /// </summary>
        public bool DeleteDataFlag { get; set; }

        public string DeleteDataTime { get; set; }

        public string DriverLicenseExpDate { get; set; }

        public string DriverLicenseStOrProv { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string Email3 { get; set; }

        public string EmailDesc { get; set; }

        public string EmailDesc2 { get; set; }

        public string EmailDesc3 { get; set; }

        public string Employer { get; set; }

        public string ErrorLevel { get; set; }

        /// <summary>
        /// Error level and message for each customer, separate from the root's ErrorCode and
        /// ErrorMessage.
        /// </summary>
        public string ErrorMessage { get; set; }

        public string FirstName { get; set; }

        public string Gender { get; set; }

        public string HomeFax { get; set; }

        public string HomePhone { get; set; }

        public string HostItemID { get; set; }

        public string InsAgency { get; set; }

        public string InsAgent { get; set; }

        public string InsAgentAddress1 { get; set; }

        public string InsAgentAddress2 { get; set; }

        public string InsAgentCity { get; set; }

        public string InsAgentPhone { get; set; }

        public string InsAgentState { get; set; }

        public string InsAgentZipOrPostalCode { get; set; }

        public string InsCompany { get; set; }

        public string InsCompanyAddress1 { get; set; }

        public string InsCompanyAddress2 { get; set; }

        public string InsCompanyCity { get; set; }

        public string InsCompanyPhone { get; set; }

        public string InsCompanyState { get; set; }

        public string InsCompanyZipOrPostalCode { get; set; }

        public string InsPolicyExpDate { get; set; }

        public string InsPolicyNo { get; set; }

        public string InsVerifiedBy { get; set; }

        public string InsVerifiedDate { get; set; }

        public string Language { get; set; }

        public string LastName { get; set; }

        public string LastUpdated { get; set; }

        public string Mailability { get; set; }

        public string MiddleName { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name2Company { get; set; }

        public string Name2First { get; set; }

        public string Name2Last { get; set; }

        public string Name2Middle { get; set; }

        public string Name2Suffix { get; set; }

        public string Name2Title { get; set; }

        public string NameBalances1 { get; set; }

        public string NameCode { get; set; }

        public string NameCompany { get; set; }

        public string NameSuffix { get; set; }

        public string NameTitle { get; set; }

        public string OptOutDate { get; set; }

        /// <summary>
        /// Follows the same boolean rules as DeleteDataFlag.
        /// </summary>
        public bool OptOutFlag { get; set; }

        public string OptOutTime { get; set; }

        public string Over120Due { get; set; }

        public string Over30Due { get; set; }

        public string Over60Due { get; set; }

        public string Over90Due { get; set; }

        public string Pager { get; set; }

        public string PartsCounterCode { get; set; }

        public string PartsFlag { get; set; }

        public string PartsType { get; set; }

        public string PreferredContactDay { get; set; }

        public string PreferredContactMethod { get; set; }

        public string PreferredContactTime { get; set; }

        public string PreferredLanguage { get; set; }

        public string SaleType { get; set; }

        public string SecondaryHomePhone { get; set; }

        public string ServiceCustomer { get; set; }

        public string SpecInstructions { get; set; }

        public string SpecInstructions2 { get; set; }

        public string SpecInstructions3 { get; set; }

        public string SpecInstructions4 { get; set; }

        public string SpecInstructions5 { get; set; }

        public string State { get; set; }

        public string TaxCode { get; set; }

        public string Telephone { get; set; }

        public string TextMessageCarrier { get; set; }

        public string TextMessagePhone { get; set; }

        public string Title1 { get; set; }

        public string ZipOrPostalCode { get; set; }
    }
}

#pragma warning restore 1591
