namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrAsyncVypisFronty", Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncVypisFrontyType : IszrZadostAsyncAbstractType {
        
        private IszrAsyncVypisFrontyTypeZadost zadostField;
        
        /// <remarks/>
        public IszrAsyncVypisFrontyTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncVypisFrontyTypeZadost {
        
        private OmezeniVypisuType iszrAsyncVypisFrontyDataField;
        
        /// <remarks/>
        public OmezeniVypisuType IszrAsyncVypisFrontyData {
            get {
                return this.iszrAsyncVypisFrontyDataField;
            }
            set {
                this.iszrAsyncVypisFrontyDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OmezeniVypisuType {
        
        private ulong idTransakceOdField;

        private bool idTransakceOdFieldSpecified;
        
        private System.DateTime casVytvoreniOdField;

        private bool casVytvoreniOdFieldSpecified;
        
        /// <remarks/>
        public ulong IdTransakceOd {
            get {
                return this.idTransakceOdField;
            }
            set {
                this.idTransakceOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceOdSpecified {
            get {
                return this.idTransakceOdFieldSpecified;
            }
            set {
                this.idTransakceOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime CasVytvoreniOd {
            get {
                return this.casVytvoreniOdField;
            }
            set {
                this.casVytvoreniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasVytvoreniOdSpecified {
            get {
                return this.casVytvoreniOdFieldSpecified;
            }
            set {
                this.casVytvoreniOdFieldSpecified = value;
            }
        }
    }
}
