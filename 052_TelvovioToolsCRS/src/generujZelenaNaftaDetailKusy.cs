namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaDetailKusy {
        
        private System.DateTime dATUMField;
        
        private GenerujZelenaNaftaDetailKusyKategorie[] kATEGORIEField;
        
        public System.DateTime DATUM {
            get {
                return this.dATUMField;
            }
            set {
                this.dATUMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KATEGORIE")]
        public GenerujZelenaNaftaDetailKusyKategorie[] KATEGORIE {
            get {
                return this.kATEGORIEField;
            }
            set {
                this.kATEGORIEField = value;
            }
        }
    }
}
