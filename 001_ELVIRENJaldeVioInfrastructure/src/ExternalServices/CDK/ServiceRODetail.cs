#pragma warning disable 1591

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    /// <summary>
    /// XML root of the repair-order history extract.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/service-repair-order-history")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRODetailHistory", Namespace="http://www.dmotorworks.com/service-repair-order-history", IsNullable=false)]
    public class ServiceRODetailHistory
    {
        [System.Xml.Serialization.XmlElementAttribute("ServiceRepairOrderHistory")]
        public ServiceRODetailHistoryServiceRepairOrderHistory[] ServiceRepairOrderHistory { get; set; }
    }

    /// <summary>
    /// XML root of the closed repair-order extract; it keeps the history extract's root element
    /// name, in its own namespace, and holds ServiceRepairOrderClosed elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/service-repair-order-closed")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRODetailHistory", Namespace="http://www.dmotorworks.com/service-repair-order-closed", IsNullable=false)]
    public class ServiceRODetailClosed
    {
        [System.Xml.Serialization.XmlElementAttribute("ServiceRepairOrderClosed")]
        public ServiceRODetailHistoryServiceRepairOrderClosed[] ServiceRepairOrderHistory { get; set; }
    }
}
#pragma warning restore 1591
