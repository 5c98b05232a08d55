using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class XmlSignedReference {
        public string id { get; set; }

        public string uri { get; set; }

        public string digAlg { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] /*base64Binary*/ digest { get; set; }
    }
}
