namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class Nazev50ZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class Text2000ZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class PresnostVytyceniZmenaType {
        
        private decimal puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private decimal novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        /// <remarks/>
        public decimal PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
}
