/*
 * One indexed numeric entry of a CDK repair-order history record, read by XmlSerializer from the
 * repair-order history namespace.
 */
#pragma warning disable 1591

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/service-repair-order-history")]
    public class ServiceRODetailHistoryServicerepairorderhistoryV17
    {
        private byte idxField;

        private ulong valueField;

        /// <summary>
        /// Read from an Idx attribute as a byte, so only values from 0 to 255 parse.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Idx
        {
            get
            {
                return this.idxField;
            }
            set
            {
                this.idxField = value;
            }
        }

        /// <summary>
        /// Taken from the element's own text as a ulong, so negative or non-numeric text fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ulong Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
#pragma warning restore 1591
