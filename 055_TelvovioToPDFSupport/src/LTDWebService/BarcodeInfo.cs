using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class BarcodeInfo {
        public BarcodeInfo_result[] data { get; set; }
    }
}
