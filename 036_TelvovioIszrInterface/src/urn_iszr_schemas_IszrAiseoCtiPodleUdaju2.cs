namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAiseoCtiPodleUdaju2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiseoCtiPodleUdaju2", Namespace="urn:cz:isvs:iszr:schemas:IszrAiseoCtiPodleUdaju2:v1", IsNullable=false)]
    public partial class AiseoCtiPodleUdaju2Type : IszrZadostIdAdrAbstractType {
        
        private AiseoCtiPodleUdaju2TypeZadost zadostField;
        
        /// <remarks/>
        public AiseoCtiPodleUdaju2TypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAiseoCtiPodleUdaju2:v1")]
    public partial class AiseoCtiPodleUdaju2TypeZadost {
        
        private AiseoCtiPodleUdaju2TypeZadostAiseoCtiPodleUdaju2Data aiseoCtiPodleUdaju2DataField;
        
        /// <remarks/>
        public AiseoCtiPodleUdaju2TypeZadostAiseoCtiPodleUdaju2Data AiseoCtiPodleUdaju2Data {
            get {
                return this.aiseoCtiPodleUdaju2DataField;
            }
            set {
                this.aiseoCtiPodleUdaju2DataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAiseoCtiPodleUdaju2:v1")]
    public partial class AiseoCtiPodleUdaju2TypeZadostAiseoCtiPodleUdaju2Data : AiseoCtiPodleUdaju2DataType {
        
        private TypPorovnaniType3 typPorovnaniField;
        
        private bool typPorovnaniFieldSpecified;
        
        private bool znepristupniLogField;
        
        private bool znepristupniLogFieldSpecified;
        
        private bool vazaneOsobyCtiField;
        
        private bool vazaneOsobyCtiFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypPorovnaniType3 typPorovnani {
            get {
                return this.typPorovnaniField;
            }
            set {
                this.typPorovnaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typPorovnaniSpecified {
            get {
                return this.typPorovnaniFieldSpecified;
            }
            set {
                this.typPorovnaniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool znepristupniLog {
            get {
                return this.znepristupniLogField;
            }
            set {
                this.znepristupniLogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool znepristupniLogSpecified {
            get {
                return this.znepristupniLogFieldSpecified;
            }
            set {
                this.znepristupniLogFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool vazaneOsobyCti {
            get {
                return this.vazaneOsobyCtiField;
            }
            set {
                this.vazaneOsobyCtiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vazaneOsobyCtiSpecified {
            get {
                return this.vazaneOsobyCtiFieldSpecified;
            }
            set {
                this.vazaneOsobyCtiFieldSpecified = value;
            }
        }
    }
}
