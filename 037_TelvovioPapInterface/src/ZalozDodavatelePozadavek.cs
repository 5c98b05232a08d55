using System;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DodavatelStructure", Namespace="urn:cz:isvs:mmr:schemas:ZalozDodavatele:v100")]
    public partial class DodavatelStructure2 {
        
        private object itemField;
        
        private NazevType1 uredniNazevField;
        
        private EmailType kontaktniEmailField;
        
        private TextType obecField;
        
        private StatKodType statKodField;
        
        private SubjektPravniFormaKodType subjektPravniFormaKodField;
        
        [System.Xml.Serialization.XmlElementAttribute("ICO", typeof(ICOType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("JinyIdentifikator", typeof(Ostatni32Type), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NazevType1 UredniNazev {
            get {
                return this.uredniNazevField;
            }
            set {
                this.uredniNazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EmailType KontaktniEmail {
            get {
                return this.kontaktniEmailField;
            }
            set {
                this.kontaktniEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TextType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StatKodType StatKod {
            get {
                return this.statKodField;
            }
            set {
                this.statKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:micr:schemas:BusinessTypes:v2", Order=5)]
        public SubjektPravniFormaKodType SubjektPravniFormaKod {
            get {
                return this.subjektPravniFormaKodField;
            }
            set {
                this.subjektPravniFormaKodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class Ostatni32Type : TextType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZalozDodavatele:v100")]
    public partial class PozadavekDataStructure22 {
        
        private NazevType1 elektronickyNastrojIdentifikatorField;
        
        private NazevType1 uzivatelIdentifikatorField;
        
        private DodavatelStructure2 dodavatelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
        public NazevType1 ElektronickyNastrojIdentifikator {
            get {
                return this.elektronickyNastrojIdentifikatorField;
            }
            set {
                this.elektronickyNastrojIdentifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
        public NazevType1 UzivatelIdentifikator {
            get {
                return this.uzivatelIdentifikatorField;
            }
            set {
                this.uzivatelIdentifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DodavatelStructure2 Dodavatel {
            get {
                return this.dodavatelField;
            }
            set {
                this.dodavatelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZalozDodavatele:v100")]
    public partial class ZalozDodavatelePozadavekStructure {
        
        private PozadavekDataStructure22 pozadavekDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PozadavekDataStructure22 PozadavekData {
            get {
                return this.pozadavekDataField;
            }
            set {
                this.pozadavekDataField = value;
            }
        }
    }
}
