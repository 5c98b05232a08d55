namespace Telvovio.Wfl.Interface.NsesssV3
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tEvidencniUdajeSoucasti {
        
        private tIdentifikator[] identifikaceField;

        private tPopis popisField;

        private tKrizovyOdkaz[] souvislostiField;

        private tPristupnost pristupnostField;

        private string[] poznamkyField;

        private System.Xml.XmlElement jineUdajeField;

        private tPuvodSeskupeni puvodField;

        private tTrideniSoucasti trideniField;

        private tUzavreni uzavreniField;

        private tVyrazovaniSoucasti vyrazovaniField;

        private tManipulaceSeskupeni manipulaceField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        public tTrideniSoucasti Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        public tUzavreni Uzavreni {
            get {
                return this.uzavreniField;
            }
            set {
                this.uzavreniField = value;
            }
        }
        
        public tVyrazovaniSoucasti Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        public tManipulaceSeskupeni Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tSkartacniRezim {
        
        private tIdentifikator identifikatorField;

        private string nazevField;

        private string komentarField;

        private string oduvodneniField;

        private tSkartacniZnak skartacniZnakField;

        private ushort skartacniLhutaField;

        private string spousteciUdalostField;

        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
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
        
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tSkartacniZnak SkartacniZnak {
            get {
                return this.skartacniZnakField;
            }
            set {
                this.skartacniZnakField = value;
            }
        }
        
        public ushort SkartacniLhuta {
            get {
                return this.skartacniLhutaField;
            }
            set {
                this.skartacniLhutaField = value;
            }
        }
        
        public string SpousteciUdalost {
            get {
                return this.spousteciUdalostField;
            }
            set {
                this.spousteciUdalostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tVyrizeniEntity : tVyrizeni {
        
        private tOdkaz[] itemsField;

        private ItemsChoiceType2[] itemsElementNameField;

        private tDatum datumOdeslaniField;

        private string odeslaneMnozstviField;

        private tSubjektExterni[] prijemceField;

        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizovanyDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizujiciDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public tOdkaz[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        public tDatum DatumOdeslani {
            get {
                return this.datumOdeslaniField;
            }
            set {
                this.datumOdeslaniField = value;
            }
        }

        public string OdeslaneMnozstvi {
            get {
                return this.odeslaneMnozstviField;
            }
            set {
                this.odeslaneMnozstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Prijemce {
            get {
                return this.prijemceField;
            }
            set {
                this.prijemceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tVyrizeniEntity))]
    public partial class tVyrizeni {
        
        private tDatum datumField;

        private tZpusobVyrizeni zpusobField;

        private string obsahVyrizeniField;

        private string oduvodneniField;

        private tSubjektInterni[] zpracovatelField;

        private tSubjektInterni[] konzultantField;

        private tSchvaleni[] schvalovaniField;

        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public tZpusobVyrizeni Zpusob {
            get {
                return this.zpusobField;
            }
            set {
                this.zpusobField = value;
            }
        }
        
        public string ObsahVyrizeni {
            get {
                return this.obsahVyrizeniField;
            }
            set {
                this.obsahVyrizeniField = value;
            }
        }
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Zpracovatel {
            get {
                return this.zpracovatelField;
            }
            set {
                this.zpracovatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Konzultant {
            get {
                return this.konzultantField;
            }
            set {
                this.konzultantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable=false)]
        public tSchvaleni[] Schvalovani {
            get {
                return this.schvalovaniField;
            }
            set {
                this.schvalovaniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tSkartacniRizeni {
        
        private tDatum datumField;

        private string mnozstviField;

        private tSkartacniOperace skartacniOperaceField;

        private string oduvodneniField;

        private tOsobaInterni posuzovatelField;

        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public string Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public tSkartacniOperace SkartacniOperace {
            get {
                return this.skartacniOperaceField;
            }
            set {
                this.skartacniOperaceField = value;
            }
        }
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOsobaInterni Posuzovatel {
            get {
                return this.posuzovatelField;
            }
            set {
                this.posuzovatelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="tKonverzeAD-DA", Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tKonverzeADDA {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("AutorizovanaKonverze", typeof(tLogicky))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVstup", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Vystup", typeof(tVystup))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tOvereniCertifikatu {
        
        private tDatum posuzovanyOkamzikField;

        private tVysledekOvereni platnostBezpecnostnihoPrvkuCertifikatuField;

        private tIdentifikator cisloSeznamuCRLField;

        private tLogicky stavRevokaceField;

        private tVysledekOvereni platnostBezpecnostnihoPrvkuRevokaceCertifikatuField;

        private tVysledekOvereni platnostCertifikacniCestyField;

        private tDatum casOvereniField;

        private tVysledekOvereni platnostCertifikatuField;

        private tOsobaInterni overovatelField;

        public tDatum PosuzovanyOkamzik {
            get {
                return this.posuzovanyOkamzikField;
            }
            set {
                this.posuzovanyOkamzikField = value;
            }
        }
        
        public tVysledekOvereni PlatnostBezpecnostnihoPrvkuCertifikatu {
            get {
                return this.platnostBezpecnostnihoPrvkuCertifikatuField;
            }
            set {
                this.platnostBezpecnostnihoPrvkuCertifikatuField = value;
            }
        }
        
        public tIdentifikator CisloSeznamuCRL {
            get {
                return this.cisloSeznamuCRLField;
            }
            set {
                this.cisloSeznamuCRLField = value;
            }
        }
        
        public tLogicky StavRevokace {
            get {
                return this.stavRevokaceField;
            }
            set {
                this.stavRevokaceField = value;
            }
        }
        
        public tVysledekOvereni PlatnostBezpecnostnihoPrvkuRevokaceCertifikatu {
            get {
                return this.platnostBezpecnostnihoPrvkuRevokaceCertifikatuField;
            }
            set {
                this.platnostBezpecnostnihoPrvkuRevokaceCertifikatuField = value;
            }
        }
        
        public tVysledekOvereni PlatnostCertifikacniCesty {
            get {
                return this.platnostCertifikacniCestyField;
            }
            set {
                this.platnostCertifikacniCestyField = value;
            }
        }
        
        public tDatum CasOvereni {
            get {
                return this.casOvereniField;
            }
            set {
                this.casOvereniField = value;
            }
        }
        
        public tVysledekOvereni PlatnostCertifikatu {
            get {
                return this.platnostCertifikatuField;
            }
            set {
                this.platnostCertifikatuField = value;
            }
        }
        
        public tOsobaInterni Overovatel {
            get {
                return this.overovatelField;
            }
            set {
                this.overovatelField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tOvereniBezpecnostnihoPrvku {
        
        private tCertifikat certifikatField;

        private tOvereniCertifikatu overeniCertifikatuField;

        private tDatum casPouzitiField;

        private tDatum casOvereniField;

        private tVysledekOvereni platnostBezpecnostnihoPrvkuField;

        private tOsobaInterni overovatelField;

        public tCertifikat Certifikat {
            get {
                return this.certifikatField;
            }
            set {
                this.certifikatField = value;
            }
        }
        
        public tOvereniCertifikatu OvereniCertifikatu {
            get {
                return this.overeniCertifikatuField;
            }
            set {
                this.overeniCertifikatuField = value;
            }
        }
        
        public tDatum CasPouziti {
            get {
                return this.casPouzitiField;
            }
            set {
                this.casPouzitiField = value;
            }
        }
        
        public tDatum CasOvereni {
            get {
                return this.casOvereniField;
            }
            set {
                this.casOvereniField = value;
            }
        }
        
        public tVysledekOvereni PlatnostBezpecnostnihoPrvku {
            get {
                return this.platnostBezpecnostnihoPrvkuField;
            }
            set {
                this.platnostBezpecnostnihoPrvkuField = value;
            }
        }
        
        public tOsobaInterni Overovatel {
            get {
                return this.overovatelField;
            }
            set {
                this.overovatelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tEvidencniUdajeKomponenty {
        
        private tIdentifikator[] identifikaceField;

        private tPopisKomponenty popisField;

        private tTrideni trideniField;

        private tOvereniBezpecnostnihoPrvku[] manipulaceField;

        private tPrevodKomponenty prevodField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopisKomponenty Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public tTrideni Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OvereniBezpecnostnihoPrvku", IsNullable=false)]
        public tOvereniBezpecnostnihoPrvku[] Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        public tPrevodKomponenty Prevod {
            get {
                return this.prevodField;
            }
            set {
                this.prevodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tKomponenta {
        
        private tEvidencniUdajeKomponenty evidencniUdajeField;

        private string idField;

        private int poradiField;

        private string druhField;

        private int verzeField;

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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tFormaUchovani forma_uchovani {
            get {
                return this.forma_uchovaniField;
            }
            set {
                this.forma_uchovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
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
