/*
 * Maps a CDK help-employee XML extract for XmlSerializer: a root with repeated HelpEmployee
 * entries, each holding an id and a name, plus an error code and message.
 */
#pragma warning disable 1591

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/pip-extract-help-employee")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dmotorworks.com/pip-extract-help-employee", IsNullable=false)]
    public class HelpEmployee
    {
        /// <summary>
        /// Named HelpEmployee1 because C# forbids a member named like its enclosing type; the
        /// attribute still binds it to HelpEmployee elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HelpEmployee")]
        public HelpEmployeeHelpEmployee[] HelpEmployee1 { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dmotorworks.com/pip-extract-help-employee")]
    public class HelpEmployeeHelpEmployee
    {
        /// <summary>
        /// Id is plain text, so leading zeros or letters are kept as sent.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
#pragma warning restore 1591
