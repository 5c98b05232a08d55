using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SigInfo))]
    public class CmsInfo {
        public string status { get; set; }

        public string message { get; set; }

        public string certType { get; set; }

        public string adesType { get; set; }

        public string eidasType { get; set; }

        public string baselineType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] /*base64Binary */signCert { get; set; }

        public string[] qcStatements { get; set; }

        public string qcType { get; set; }

        public bool signCertIsPseudonyme { get; set; }

        public System.DateTime time { get; set; }

        public System.DateTime timeFromComputerClock { get; set; }

        public System.DateTime validTo { get; set; }

        public byte[][] certPath { get; set; }

        public RevocationData[] crlPath { get; set; }

        public string lastHashAlgOid { get; set; }
    }
}
