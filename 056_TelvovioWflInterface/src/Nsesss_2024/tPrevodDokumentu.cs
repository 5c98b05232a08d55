using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;

namespace Telvovio.Wfl.Interface.Nsesss_2024 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPrevodDokumentu {
        
        private tRedakce redakceField;
        
        private tKonverzeADDA konverzeADDAField;
        
        public tRedakce Redakce {
            get {
                return this.redakceField;
            }
            set {
                this.redakceField = value;
            }
        }
        
        [XmlElement("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA {
            get {
                return this.konverzeADDAField;
            }
            set {
                this.konverzeADDAField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tRedakce {
        
        private object[] itemsField;
        
        [XmlElementAttribute("OdkazPuvodniDokument", typeof(tOdkaz))]
        [XmlElementAttribute("Oduvodneni", typeof(string))]
        [XmlElementAttribute("Vytah", typeof(tVytah))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tVytah {
        
        private string oduvodneniField;
        
        private tOdkaz odkazVytahField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOdkaz OdkazVytah {
            get {
                return this.odkazVytahField;
            }
            set {
                this.odkazVytahField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="tKonverzeAD-DA", Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tKonverzeADDA {
        
        private object[] itemsField;
        
        [XmlElementAttribute("AutorizovanaKonverze", typeof(tLogicky))]
        [XmlElementAttribute("OdkazVstup", typeof(tOdkaz))]
        [XmlElementAttribute("Oduvodneni", typeof(string))]
        [XmlElementAttribute("Vystup", typeof(tVystup))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tVystup {
        
        private string oduvodneniField;
        
        private tOdkaz odkazVystupField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOdkaz OdkazVystup {
            get {
                return this.odkazVystupField;
            }
            set {
                this.odkazVystupField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tKomponenta {
        
        private tEvidencniUdajeKomponenty evidencniUdajeField;
        
        private string idField;
        
        private string poradiField;
        
        private string druhField;
        
        private string verzeField;
        
        private tFormaUchovani forma_uchovaniField;
        
        private string vztah_kField;
        
        public tEvidencniUdajeKomponenty EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public tFormaUchovani forma_uchovani {
            get {
                return this.forma_uchovaniField;
            }
            set {
                this.forma_uchovaniField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREF")]
        public string vztah_k {
            get {
                return this.vztah_kField;
            }
            set {
                this.vztah_kField = value;
            }
        }
    }
}
