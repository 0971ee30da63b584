/*
 * XML license service entry with a Version attribute and a RelativeUrl element.
 */
namespace WeldaLio.Bo.PluginsXml {
    public class LicenseService {
        public LicenseService() {}

        [System.Xml.Serialization.XmlAttribute]
        public int Version { get; set; }
        public string RelativeUrl { get; set; }
    }
}
