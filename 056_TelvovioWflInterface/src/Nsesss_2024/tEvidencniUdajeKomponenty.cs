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
    public class tEvidencniUdajeKomponenty {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopisKomponenty popisField;
        
        private tTrideni trideniField;
        
        private tOvereniBezpecnostnihoPrvku[] manipulaceField;
        
        private tPrevodKomponenty prevodField;
        
        [XmlArrayItemAttribute("Identifikator", IsNullable=false)]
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
        
        [XmlArrayItemAttribute("OvereniBezpecnostnihoPrvku", IsNullable=false)]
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

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPopisKomponenty {
        
        private string nazevField;
        
        private string komentarField;
        
        private string[] klicovaSlovaField;
        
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
        
        [XmlArrayItemAttribute("KlicoveSlovo", IsNullable=false)]
        public string[] KlicovaSlova {
            get {
                return this.klicovaSlovaField;
            }
            set {
                this.klicovaSlovaField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tOvereniBezpecnostnihoPrvku {
        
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

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tCertifikat {
        
        private tIdentifikator serioveCisloField;
        
        private tOsobaExterni vydavatelField;
        
        private tOsobaExterni drzitelField;
        
        private tPlatnost platnostField;
        
        public tIdentifikator SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        public tOsobaExterni Vydavatel {
            get {
                return this.vydavatelField;
            }
            set {
                this.vydavatelField = value;
            }
        }
        
        public tOsobaExterni Drzitel {
            get {
                return this.drzitelField;
            }
            set {
                this.drzitelField = value;
            }
        }
        
        public tPlatnost Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPlatnost {
        
        private tDatum platnostOdField;
        
        private tDatum platnostDoField;
        
        public tDatum PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        public tDatum PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tOvereniCertifikatu {
        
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPrevodKomponenty {
        
        private tKonverzeADDA konverzeADDAField;
        
        private tKonverzeDD konverzeDDField;
        
        [XmlElement("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA {
            get {
                return this.konverzeADDAField;
            }
            set {
                this.konverzeADDAField = value;
            }
        }
        
        public tKonverzeDD KonverzeDD {
            get {
                return this.konverzeDDField;
            }
            set {
                this.konverzeDDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tKonverzeDD {
        
        private object[] itemsField;
        
        [XmlElementAttribute("OdkazPuvodniKomponenta", typeof(tOdkaz))]
        [XmlElementAttribute("Oduvodneni", typeof(string))]
        [XmlElementAttribute("Ztvarneni", typeof(tZtvarneni))]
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
    public class tZtvarneni {
        
        private string oduvodneniField;
        
        private tOdkaz odkazZtvarneniField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOdkaz OdkazZtvarneni {
            get {
                return this.odkazZtvarneniField;
            }
            set {
                this.odkazZtvarneniField = value;
            }
        }
    }
}
