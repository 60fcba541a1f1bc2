/*
 * Maps one element of the repair-order history format for XmlSerializer: the Idx attribute is read
 * as a byte (0–255), and the text stays a string that is not parsed as a decimal.
 */
using System.Xml.Serialization;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dmotorworks.com/service-repair-order-history")]
    public class HistoryArrayDecimalItem
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Idx { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
