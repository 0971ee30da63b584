/*
 * XML support source in which the PopupSupportType is an attribute and the source string is an
 * element.
 */
using System.Xml.Serialization;

namespace WeldaLio.Bo.PluginsXml {
    public class PopupSupportSources {
        public PopupSupportSources() {}

        [XmlAttribute]
        public PopupSupportType SupportType { get; set; }
        public string SupportSource { get; set; }
    }
}
