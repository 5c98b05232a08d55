using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    public class AdresniPostaZmenaExtNZType {
        private int pscField;
        
        private string nazevField;
        
        private long globalniIdNavrhuZmenyField;
        
        public int Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    public class AdresniPostaZruseniExtNZType {
        private int pscField;
        
        private long globalniIdNavrhuZmenyField;
        
        public int Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZkontrolujNzCSURequest", Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1", IsNullable=false)]
    public class ZmenPrvkyCSURequestType {
        private ZadostInfoType zadostInfoField;
        
        private EditaceCSUType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public EditaceCSUType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    public class EditaceCSUType {
        private HlavickaNzType hlavickaNZField;
        
        private PodkladNzType[] podkladyNZField;
        
        private PrvekEditaceCSUType[] prvkyField;
        
        private int zrusGeomZSJvKUField;
        
        private bool zrusGeomZSJvKUFieldSpecified;

        public HlavickaNzType HlavickaNZ {
            get {
                return this.hlavickaNZField;
            }
            set {
                this.hlavickaNZField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PodkladNZ", Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1", IsNullable=false)]
        public PodkladNzType[] PodkladyNZ {
            get {
                return this.podkladyNZField;
            }
            set {
                this.podkladyNZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Prvek", IsNullable=false)]
        public PrvekEditaceCSUType[] Prvky {
            get {
                return this.prvkyField;
            }
            set {
                this.prvkyField = value;
            }
        }

        public int ZrusGeomZSJvKU {
            get {
                return this.zrusGeomZSJvKUField;
            }
            set {
                this.zrusGeomZSJvKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZrusGeomZSJvKUSpecified {
            get {
                return this.zrusGeomZSJvKUFieldSpecified;
            }
            set {
                this.zrusGeomZSJvKUFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    public class PodkladNzType {
        private string popisField;
        
        private string cisloJednaciField;
        
        private string pravniPredpisField;
        
        private System.DateTime datumUcinnostiField;
        
        private bool datumUcinnostiFieldSpecified;
        
        private System.DateTime datumRozhodnutiField;
        
        private bool datumRozhodnutiFieldSpecified;
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string CisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        public string PravniPredpis {
            get {
                return this.pravniPredpisField;
            }
            set {
                this.pravniPredpisField = value;
            }
        }
        
        public System.DateTime DatumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUcinnostiSpecified {
            get {
                return this.datumUcinnostiFieldSpecified;
            }
            set {
                this.datumUcinnostiFieldSpecified = value;
            }
        }
        
        public System.DateTime DatumRozhodnuti {
            get {
                return this.datumRozhodnutiField;
            }
            set {
                this.datumRozhodnutiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumRozhodnutiSpecified {
            get {
                return this.datumRozhodnutiFieldSpecified;
            }
            set {
                this.datumRozhodnutiFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    public class PrvekEditaceCSUType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OpravaZsj", typeof(ZsjOpravaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniHraniceZsj", typeof(HraniceZsjVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniZsj", typeof(ZsjVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaZsj", typeof(ZsjZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniHraniceZsj", typeof(HraniceZsjZruseniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniZsj", typeof(ZsjZruseniExtNZType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    public class HraniceZsjZruseniExtNZType {
        private long hraniceIdField;
        
        private long hraniceKatastralnihoUzemiIdField;
        
        private bool hraniceKatastralnihoUzemiIdFieldSpecified;

        public long HraniceId {
            get {
                return this.hraniceIdField;
            }
            set {
                this.hraniceIdField = value;
            }
        }
        
        public long HraniceKatastralnihoUzemiId {
            get {
                return this.hraniceKatastralnihoUzemiIdField;
            }
            set {
                this.hraniceKatastralnihoUzemiIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceKatastralnihoUzemiIdSpecified {
            get {
                return this.hraniceKatastralnihoUzemiIdFieldSpecified;
            }
            set {
                this.hraniceKatastralnihoUzemiIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    public class ZsjZruseniExtNZType {
        private int kodField;

        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
    }
}
