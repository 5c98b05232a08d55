using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class BarcodeInfo_result {
        public string data { get; set; }

        public Coordinates coords { get; set; }

        public string user_data { get; set; }

        public int page { get; set; }

        public string type { get; set; }

        public bool checksum { get; set; }
    }
}
