namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenZpusobOchranyStavebniObjekt:v1")]
    public partial class ZpusobOchranySOZmenaType {
        
        private int stavebniObjektKodField;
        
        private Kod4ZmenaType zpusobOchranyKodField;
        
        private IdRizeniZmenaType rizeniIdField;
        
        /// <remarks/>
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaType ZpusobOchranyKod {
            get {
                return this.zpusobOchranyKodField;
            }
            set {
                this.zpusobOchranyKodField = value;
            }
        }
        
        /// <remarks/>
        public IdRizeniZmenaType RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
    }
}
