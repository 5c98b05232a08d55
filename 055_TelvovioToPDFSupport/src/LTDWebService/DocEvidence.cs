using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class DocEvidence {
        public string docId { get; set; }

        public string[] sids { get; set; }

        public string sortInfo { get; set; }

        public string docType { get; set; }

        public System.DateTime expiration { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] docDataHash { get; set; }

        public string docDataHashAlg { get; set; }

        public string currSignHashAlg { get; set; }
    }
}
