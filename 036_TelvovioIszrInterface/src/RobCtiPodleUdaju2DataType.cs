namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobCtiPodleUdaju2Data", Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable=false)]
    public partial class RobCtiPodleUdaju2DataType : RobCtiPodleUdajuDataType {
        
        private string rodnePrijmeniField;
        
        private System.Nullable<OmezeniSvepravnostiType> omezeniSvepravnostiField;
        
        private bool omezeniSvepravnostiFieldSpecified;
        
        private System.Nullable<RodinnyStavPartnerstviType> rodinnyStavPartnerstviField;
        
        private bool rodinnyStavPartnerstviFieldSpecified;
        
        private System.Nullable<PohlaviType> pohlaviField;
        
        private bool pohlaviFieldSpecified;
        
        private object itemField;
        
        private string vydavatelCertifikatuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<OmezeniSvepravnostiType> OmezeniSvepravnosti {
            get {
                return this.omezeniSvepravnostiField;
            }
            set {
                this.omezeniSvepravnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OmezeniSvepravnostiSpecified {
            get {
                return this.omezeniSvepravnostiFieldSpecified;
            }
            set {
                this.omezeniSvepravnostiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RodinnyStavPartnerstviType> RodinnyStavPartnerstvi {
            get {
                return this.rodinnyStavPartnerstviField;
            }
            set {
                this.rodinnyStavPartnerstviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RodinnyStavPartnerstviSpecified {
            get {
                return this.rodinnyStavPartnerstviFieldSpecified;
            }
            set {
                this.rodinnyStavPartnerstviFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<PohlaviType> Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SerioveCisloCertifikatu", typeof(System.Nullable<long>))]
        [System.Xml.Serialization.XmlElementAttribute("SerioveCisloCertifikatuHex", typeof(byte[]), DataType="hexBinary", IsNullable=true)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VydavatelCertifikatu {
            get {
                return this.vydavatelCertifikatuField;
            }
            set {
                this.vydavatelCertifikatuField = value;
            }
        }
    }
}
