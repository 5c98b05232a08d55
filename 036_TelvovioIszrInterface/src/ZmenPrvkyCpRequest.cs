namespace Telvovio.Iszr.Interface {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZmenPrvkyCpRequest", Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1", IsNullable=false)]
    public class ZmenPrvkyCpRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private EditaceCpType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public EditaceCpType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    public class EditaceCpType {
        
        private HlavickaNzType hlavickaNZField;
        
        private PrvekEditaceCpType[] prvkyField;
        
        public HlavickaNzType HlavickaNZ {
            get {
                return this.hlavickaNZField;
            }
            set {
                this.hlavickaNZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Prvek", IsNullable=false)]
        public PrvekEditaceCpType[] Prvky {
            get {
                return this.prvkyField;
            }
            set {
                this.prvkyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
    public class HlavickaNzType {
        
        private string externiIdField;
        
        private TypEditaceType typEditaceField;
        
        private string nazevField;
        
        private string popisField;
        
        private long uzemiDokumentuIdField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private TypPrvkuUzemiDokumentuType uzemiDokumentuTypField;
        
        public string ExterniId {
            get {
                return this.externiIdField;
            }
            set {
                this.externiIdField = value;
            }
        }
        
        public TypEditaceType TypEditace {
            get {
                return this.typEditaceField;
            }
            set {
                this.typEditaceField = value;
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
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public long UzemiDokumentuId {
            get {
                return this.uzemiDokumentuIdField;
            }
            set {
                this.uzemiDokumentuIdField = value;
            }
        }
        
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        public TypPrvkuUzemiDokumentuType UzemiDokumentuTyp {
            get {
                return this.uzemiDokumentuTypField;
            }
            set {
                this.uzemiDokumentuTypField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    public class PrvekEditaceCpType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("VytvoreniAdresniPosta", typeof(AdresniPostaVytvoreniExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaAdresniPosta", typeof(AdresniPostaZmenaExtNZType))]
        [System.Xml.Serialization.XmlElementAttribute("ZruseniAdresniPosta", typeof(AdresniPostaZruseniExtNZType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CpExtTypy:v1")]
    public class AdresniPostaVytvoreniExtNZType {
        
        private int pscField;
        
        private string nazevField;
        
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
    }
}
