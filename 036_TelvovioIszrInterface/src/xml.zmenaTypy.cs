using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class VymeraZmenaType {
        
        private long puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private long novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        public long PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return puvodniHodnotaFieldSpecified;
            }
            set {
                puvodniHodnotaFieldSpecified = value;
            }
        }

        public long NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return novaHodnotaFieldSpecified;
            }
            set {
                novaHodnotaFieldSpecified = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class Id18ZmenaType {
        
        private long puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private long novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        public long PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return puvodniHodnotaFieldSpecified;
            }
            set {
                puvodniHodnotaFieldSpecified = value;
            }
        }

        public long NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return novaHodnotaFieldSpecified;
            }
            set {
                novaHodnotaFieldSpecified = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class CisloDomovniSeznamZmenaType {
        
        private int[] puvodniHodnotaField;
        
        private int[] novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class ZmenaDetailuZmenaType {
        
        private bool puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private bool novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        public bool PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return puvodniHodnotaFieldSpecified;
            }
            set {
                puvodniHodnotaFieldSpecified = value;
            }
        }

        public bool NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return novaHodnotaFieldSpecified;
            }
            set {
                novaHodnotaFieldSpecified = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class ObestavenyProstorZmenaType {
        
        private int puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private int novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        public int PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return puvodniHodnotaFieldSpecified;
            }
            set {
                puvodniHodnotaFieldSpecified = value;
            }
        }

        public int NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return novaHodnotaFieldSpecified;
            }
            set {
                novaHodnotaFieldSpecified = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public class PocetBytuZmenaType {
        
        private int puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private int novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;

        public int PuvodniHodnota {
            get {
                return puvodniHodnotaField;
            }
            set {
                puvodniHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return puvodniHodnotaFieldSpecified;
            }
            set {
                puvodniHodnotaFieldSpecified = value;
            }
        }

        public int NovaHodnota {
            get {
                return novaHodnotaField;
            }
            set {
                novaHodnotaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return novaHodnotaFieldSpecified;
            }
            set {
                novaHodnotaFieldSpecified = value;
            }
        }

        public bool NullovatHodnotu {
            get {
                return nullovatHodnotuField;
            }
            set {
                nullovatHodnotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return nullovatHodnotuFieldSpecified;
            }
            set {
                nullovatHodnotuFieldSpecified = value;
            }
        }
    }
}
