namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class Agenda5Type : Agenda2Type {
        
        private bool maAisField;
        
        private bool maAisFieldSpecified;
        
        private bool maUdajField;
        
        private bool maUdajFieldSpecified;
        
        private bool maSluzbuVsField;
        
        private bool maSluzbuVsFieldSpecified;
        
        private bool maTsuaField;
        
        private bool maTsuaFieldSpecified;
        
        /// <remarks/>
        public bool MaAis {
            get {
                return this.maAisField;
            }
            set {
                this.maAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaAisSpecified {
            get {
                return this.maAisFieldSpecified;
            }
            set {
                this.maAisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaUdaj {
            get {
                return this.maUdajField;
            }
            set {
                this.maUdajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaUdajSpecified {
            get {
                return this.maUdajFieldSpecified;
            }
            set {
                this.maUdajFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaSluzbuVs {
            get {
                return this.maSluzbuVsField;
            }
            set {
                this.maSluzbuVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaSluzbuVsSpecified {
            get {
                return this.maSluzbuVsFieldSpecified;
            }
            set {
                this.maSluzbuVsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaTsua {
            get {
                return this.maTsuaField;
            }
            set {
                this.maTsuaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaTsuaSpecified {
            get {
                return this.maTsuaFieldSpecified;
            }
            set {
                this.maTsuaFieldSpecified = value;
            }
        }
    }
}
