namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm6:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisPusobnostOvm6", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm6:v1", IsNullable=false)]
    public partial class RppVypisPusobnostOvm6Type : IszrZadostAbstractType {
        
        private RppVypisPusobnostOvm6TypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisPusobnostOvm6TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm6:v1")]
    public partial class RppVypisPusobnostOvm6TypeZadost {
        
        private RppVypisPusobnostOvm6DataType rppVypisPusobnostOvm6DataField;
        
        /// <remarks/>
        public RppVypisPusobnostOvm6DataType RppVypisPusobnostOvm6Data {
            get {
                return this.rppVypisPusobnostOvm6DataField;
            }
            set {
                this.rppVypisPusobnostOvm6DataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisPusobnostOvm6Data", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisPusobnostOvm6DataType {
        
        private string kodAgendyField;
        
        private string identifikatorOvmField;
        
        private string identifikatorSpuuField;
        
        private System.DateTime kDatuField;
        
        private bool kDatuFieldSpecified;
        
        private TypPusobnostiType typPusobnostiField;
        
        private bool typPusobnostiFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSpuu {
            get {
                return this.identifikatorSpuuField;
            }
            set {
                this.identifikatorSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime KDatu {
            get {
                return this.kDatuField;
            }
            set {
                this.kDatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KDatuSpecified {
            get {
                return this.kDatuFieldSpecified;
            }
            set {
                this.kDatuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TypPusobnostiType TypPusobnosti {
            get {
                return this.typPusobnostiField;
            }
            set {
                this.typPusobnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPusobnostiSpecified {
            get {
                return this.typPusobnostiFieldSpecified;
            }
            set {
                this.typPusobnostiFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm5:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisPusobnostOvm5", Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm5:v1", IsNullable=false)]
    public partial class RppVypisPusobnostOvm5Type : IszrZadostAbstractType {
        
        private RppVypisPusobnostOvm5TypeZadost zadostField;
        
        /// <remarks/>
        public RppVypisPusobnostOvm5TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppVypisPusobnostOvm5:v1")]
    public partial class RppVypisPusobnostOvm5TypeZadost {
        
        private RppVypisPusobnostOvm5DataType rppVypisPusobnostOvm5DataField;
        
        /// <remarks/>
        public RppVypisPusobnostOvm5DataType RppVypisPusobnostOvm5Data {
            get {
                return this.rppVypisPusobnostOvm5DataField;
            }
            set {
                this.rppVypisPusobnostOvm5DataField = value;
            }
        }
    }   
}
