namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenZpusobOchranyParcela:v1")]
    public partial class ZpusobOchranyParcelaZmenaType {
        
        private long parcelaIdField;
        
        private Kod4ZmenaType zpusobOchranyKodField;
        
        private IdRizeniZmenaType rizeniIdField;
        
        /// <remarks/>
        public long ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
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
