using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class BarcodePlacement {
        public Barcode_Subtype type { get; set; }

        public int Page { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public string Data { get; set; }
    }
}
