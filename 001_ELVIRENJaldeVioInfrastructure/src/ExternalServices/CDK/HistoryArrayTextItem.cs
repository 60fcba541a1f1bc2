/*
 * Maps one text element of the repair-order history format for XmlSerializer. The Idx attribute is
 * read as a byte, so values outside 0–255 fail deserialization, and the text is kept as a string.
 */
using System.Xml.Serialization;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dmotorworks.com/service-repair-order-history")]
    public class HistoryArrayTextItem
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Idx { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
