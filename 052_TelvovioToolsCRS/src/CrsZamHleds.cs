namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StavPohledavek {
        
        private bool dluziField;
        
        private decimal dluhNaPojistnemField;
        
        private decimal dluhNaPenaleField;
        
        private System.DateTime keDniField;
        
        private string variabilniSymbolField;

        public bool Dluzi {
            get {
                return this.dluziField;
            }
            set {
                this.dluziField = value;
            }
        }

        public decimal DluhNaPojistnem {
            get {
                return this.dluhNaPojistnemField;
            }
            set {
                this.dluhNaPojistnemField = value;
            }
        }

        public decimal DluhNaPenale {
            get {
                return this.dluhNaPenaleField;
            }
            set {
                this.dluhNaPenaleField = value;
            }
        }

        public System.DateTime KeDni {
            get {
                return this.keDniField;
            }
            set {
                this.keDniField = value;
            }
        }

        public string VariabilniSymbol {
            get {
                return this.variabilniSymbolField;
            }
            set {
                this.variabilniSymbolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class OkresniSpravaSocialnihoZabezpeceniType {
        
        private string kodOSSZField;
        
        private string nazevOSSZField;
        
        private string webovaAdresaField;

        public string KodOSSZ {
            get {
                return this.kodOSSZField;
            }
            set {
                this.kodOSSZField = value;
            }
        }

        public string NazevOSSZ {
            get {
                return this.nazevOSSZField;
            }
            set {
                this.nazevOSSZField = value;
            }
        }

        public string WebovaAdresa {
            get {
                return this.webovaAdresaField;
            }
            set {
                this.webovaAdresaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkrZobrazDruhVyseNDPojistenceVystupDataTypeNemocenskaDavka))]
    public class NemocenskaDavkaVyplacenaType {
        
        private string nazevDruhuDavkyField;
        
        private string stavDavkyIKRField;
        
        private System.DateTime zacatekObdobiField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZacatekObdobiSpecified {
            get;
            set;
        }

        private System.DateTime konecObdobiField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KonecObdobiSpecified {
            get;
            set;
        }

        private string vyplacenoField;

        private string vyseDavkyField;

        private string vyseSrazkyField;

        private System.DateTime odeslanaDneField;

        private string davkaVyplacenaNaField;

        private OkresniSpravaSocialnihoZabezpeceniType[] vyplacejiciOSSZField;

        public string NazevDruhuDavky {
            get {
                return this.nazevDruhuDavkyField;
            }
            set {
                this.nazevDruhuDavkyField = value;
            }
        }

        public string StavDavkyIKR {
            get {
                return this.stavDavkyIKRField;
            }
            set {
                this.stavDavkyIKRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZacatekObdobi {
            get {
                return this.zacatekObdobiField;
            }
            set {
                this.zacatekObdobiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime KonecObdobi {
            get {
                return this.konecObdobiField;
            }
            set {
                this.konecObdobiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Vyplaceno {
            get {
                return this.vyplacenoField;
            }
            set {
                this.vyplacenoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string VyseDavky {
            get {
                return this.vyseDavkyField;
            }
            set {
                this.vyseDavkyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string VyseSrazky {
            get {
                return this.vyseSrazkyField;
            }
            set {
                this.vyseSrazkyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OdeslanaDne {
            get {
                return this.odeslanaDneField;
            }
            set {
                this.odeslanaDneField = value;
            }
        }

        public string DavkaVyplacenaNa {
            get {
                return this.davkaVyplacenaNaField;
            }
            set {
                this.davkaVyplacenaNaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VyplacejiciOSSZ")]
        public OkresniSpravaSocialnihoZabezpeceniType[] VyplacejiciOSSZ {
            get {
                return this.vyplacejiciOSSZField;
            }
            set {
                this.vyplacejiciOSSZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class SrazkaType {
        
        private string druhSrazkyField;
        
        private string vyseSrazkyField;
        
        private System.DateTime platbaOdField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatbaOdSpecified {
            get;
            set;
        }

        private System.DateTime platbaDoField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatbaDoSpecified {
            get;
            set;
        }

        private System.DateTime datumVyplatyField;

        public string DruhSrazky {
            get {
                return this.druhSrazkyField;
            }
            set {
                this.druhSrazkyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string VyseSrazky {
            get {
                return this.vyseSrazkyField;
            }
            set {
                this.vyseSrazkyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatbaOd {
            get {
                return this.platbaOdField;
            }
            set {
                this.platbaOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatbaDo {
            get {
                return this.platbaDoField;
            }
            set {
                this.platbaDoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVyplaty {
            get {
                return this.datumVyplatyField;
            }
            set {
                this.datumVyplatyField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class detailOsobyResponseZamestnaniCizinceInformaceOdZamestnavatele {
        
        private System.DateTime vykonPraceOdField;
        
        private bool vykonPraceOdFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vykonPraceOdSpecified {
            get {
                return this.vykonPraceOdFieldSpecified;
            }
            set {
                this.vykonPraceOdFieldSpecified = value;
            }
        }
        
        private System.DateTime vykonPraceDoField;
        
        private bool vykonPraceDoFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vykonPraceDoSpecified {
            get {
                return this.vykonPraceDoFieldSpecified;
            }
            set {
                this.vykonPraceDoFieldSpecified = value;
            }
        }
        
        private System.DateTime datumNastupuField;
        
        private bool datumNastupuFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNastupuSpecified {
            get {
                return this.datumNastupuFieldSpecified;
            }
            set {
                this.datumNastupuFieldSpecified = value;
            }
        }
        
        private System.DateTime datumNastupuNahlField;
        
        private bool datumNastupuNahlFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNastupuNahlSpecified {
            get {
                return this.datumNastupuNahlFieldSpecified;
            }
            set {
                this.datumNastupuNahlFieldSpecified = value;
            }
        }
        
        private System.DateTime nepotrebujePovoleniOdField;
        
        private bool nepotrebujePovoleniOdFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nepotrebujePovoleniOdSpecified {
            get {
                return this.nepotrebujePovoleniOdFieldSpecified;
            }
            set {
                this.nepotrebujePovoleniOdFieldSpecified = value;
            }
        }
        
        private System.DateTime nepotrebujePovoleniOdNahlField;
        
        private bool nepotrebujePovoleniOdNahlFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nepotrebujePovoleniOdNahlSpecified {
            get {
                return this.nepotrebujePovoleniOdNahlFieldSpecified;
            }
            set {
                this.nepotrebujePovoleniOdNahlFieldSpecified = value;
            }
        }
        
        private System.DateTime datumNahlaseniZmenyField;
        
        private bool datumNahlaseniZmenyFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNahlaseniZmenySpecified {
            get {
                return this.datumNahlaseniZmenyFieldSpecified;
            }
            set {
                this.datumNahlaseniZmenyFieldSpecified = value;
            }
        }
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        private System.DateTime datumUkonceniNahlField;
        
        private bool datumUkonceniNahlFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumUkonceniNahlSpecified {
            get {
                return this.datumUkonceniNahlFieldSpecified;
            }
            set {
                this.datumUkonceniNahlFieldSpecified = value;
            }
        }
        
        private bool nenastoupilField;
        
        private bool nenastoupilFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nenastoupilSpecified {
            get {
                return this.nenastoupilFieldSpecified;
            }
            set {
                this.nenastoupilFieldSpecified = value;
            }
        }
        
        private System.DateTime nenastoupilNahlField;
        
        private bool nenastoupilNahlFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nenastoupilNahlSpecified {
            get {
                return this.nenastoupilNahlFieldSpecified;
            }
            set {
                this.nenastoupilNahlFieldSpecified = value;
            }
        }
        
        private System.DateTime datumPredcasnehoUkonceniField;
        
        private bool datumPredcasnehoUkonceniFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumPredcasnehoUkonceniSpecified {
            get {
                return this.datumPredcasnehoUkonceniFieldSpecified;
            }
            set {
                this.datumPredcasnehoUkonceniFieldSpecified = value;
            }
        }
        
        private System.DateTime datumPredcasnehoUkonceniNahlField;
        
        private bool datumPredcasnehoUkonceniNahlFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumPredcasnehoUkonceniNahlSpecified {
            get {
                return this.datumPredcasnehoUkonceniNahlFieldSpecified;
            }
            set {
                this.datumPredcasnehoUkonceniNahlFieldSpecified = value;
            }
        }
        
        private string duvodPredcasnehoUkonceniField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime vykonPraceOd {
            get {
                return this.vykonPraceOdField;
            }
            set {
                this.vykonPraceOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime vykonPraceDo {
            get {
                return this.vykonPraceDoField;
            }
            set {
                this.vykonPraceDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNastupu {
            get {
                return this.datumNastupuField;
            }
            set {
                this.datumNastupuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNastupuNahl {
            get {
                return this.datumNastupuNahlField;
            }
            set {
                this.datumNastupuNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nepotrebujePovoleniOd {
            get {
                return this.nepotrebujePovoleniOdField;
            }
            set {
                this.nepotrebujePovoleniOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nepotrebujePovoleniOdNahl {
            get {
                return this.nepotrebujePovoleniOdNahlField;
            }
            set {
                this.nepotrebujePovoleniOdNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNahlaseniZmeny {
            get {
                return this.datumNahlaseniZmenyField;
            }
            set {
                this.datumNahlaseniZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumUkonceniNahl {
            get {
                return this.datumUkonceniNahlField;
            }
            set {
                this.datumUkonceniNahlField = value;
            }
        }
        
        public bool nenastoupil {
            get {
                return this.nenastoupilField;
            }
            set {
                this.nenastoupilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nenastoupilNahl {
            get {
                return this.nenastoupilNahlField;
            }
            set {
                this.nenastoupilNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPredcasnehoUkonceni {
            get {
                return this.datumPredcasnehoUkonceniField;
            }
            set {
                this.datumPredcasnehoUkonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPredcasnehoUkonceniNahl {
            get {
                return this.datumPredcasnehoUkonceniNahlField;
            }
            set {
                this.datumPredcasnehoUkonceniNahlField = value;
            }
        }
        
        public string duvodPredcasnehoUkonceni {
            get {
                return this.duvodPredcasnehoUkonceniField;
            }
            set {
                this.duvodPredcasnehoUkonceniField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class detailOsobyResponseZamestnaniCizincePovoleni {
        
        private string cisloField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private detailOsobyResponseZamestnaniCizincePovoleniProdlouzeni[] prodlouzeniField;
        
        private System.DateTime zkracenaPlatnostDoField;
        
        private bool zkracenaPlatnostDoFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zkracenaPlatnostDoSpecified {
            get {
                return this.zkracenaPlatnostDoFieldSpecified;
            }
            set {
                this.zkracenaPlatnostDoFieldSpecified = value;
            }
        }
        
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prodlouzeni")]
        public detailOsobyResponseZamestnaniCizincePovoleniProdlouzeni[] prodlouzeni {
            get {
                return this.prodlouzeniField;
            }
            set {
                this.prodlouzeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime zkracenaPlatnostDo {
            get {
                return this.zkracenaPlatnostDoField;
            }
            set {
                this.zkracenaPlatnostDoField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class detailOsobyResponseZamestnaniCizincePovoleniProdlouzeni {
        
        private string cisloField;
        
        private System.DateTime prodlouzenoDoField;
        
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime prodlouzenoDo {
            get {
                return this.prodlouzenoDoField;
            }
            set {
                this.prodlouzenoDoField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class detailOsobyResponseZamestnaniCizinceZamestnani {
        
        private detailOsobyResponseZamestnaniCizinceZamestnaniDruhPrace druhPraceField;
        
        private detailOsobyResponseZamestnaniCizinceZamestnaniOborPrace oborPraceField;
        
        private string mistoVykonuField;
        
        private detailOsobyResponseZamestnaniCizinceZamestnaniPozadovaneVzdelani pozadovaneVzdelaniField;
        
        public detailOsobyResponseZamestnaniCizinceZamestnaniDruhPrace druhPrace {
            get {
                return this.druhPraceField;
            }
            set {
                this.druhPraceField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizinceZamestnaniOborPrace oborPrace {
            get {
                return this.oborPraceField;
            }
            set {
                this.oborPraceField = value;
            }
        }
        
        public string mistoVykonu {
            get {
                return this.mistoVykonuField;
            }
            set {
                this.mistoVykonuField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizinceZamestnaniPozadovaneVzdelani pozadovaneVzdelani {
            get {
                return this.pozadovaneVzdelaniField;
            }
            set {
                this.pozadovaneVzdelaniField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class detailOsobyResponseZamestnaniCizinceZamestnavatel {
        private string nazevField;
        private string icField;
        private string rcField;
        private string sidloField;
        
        public string nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        public string rc {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
            }
        }
        
        public string sidlo {
            get {
                return this.sidloField;
            }
            set {
                this.sidloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class osoba {
        
        private string osobaIdField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private osobaObcanstvi obcanstviField;
        
        private string mistoNarozeniField;
        
        private string rodneCisloField;
        
        private System.DateTime datumNarozeniField;

        private bool datumNarozeniFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        private typPohlavi pohlaviField;

        private bool pohlaviFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
            }
        }
        
        private osobaDosazeneVzdelani dosazeneVzdelaniField;
        
        private string adresaMistaPobytuField;
        
        private string adresaVZemiTrvPobField;
        
        private string adresaProDorucovaniField;
        
        private osobaIdentifikacniDoklad[] identifikacniDokladField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string osobaId {
            get {
                return this.osobaIdField;
            }
            set {
                this.osobaIdField = value;
            }
        }

        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }

        public string prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }

        public osobaObcanstvi obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }

        public string mistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }

        public string rodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }

        public typPohlavi pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }

        public osobaDosazeneVzdelani dosazeneVzdelani {
            get {
                return this.dosazeneVzdelaniField;
            }
            set {
                this.dosazeneVzdelaniField = value;
            }
        }

        public string adresaMistaPobytu {
            get {
                return this.adresaMistaPobytuField;
            }
            set {
                this.adresaMistaPobytuField = value;
            }
        }

        public string adresaVZemiTrvPob {
            get {
                return this.adresaVZemiTrvPobField;
            }
            set {
                this.adresaVZemiTrvPobField = value;
            }
        }

        public string adresaProDorucovani {
            get {
                return this.adresaProDorucovaniField;
            }
            set {
                this.adresaProDorucovaniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("identifikacniDoklad")]
        public osobaIdentifikacniDoklad[] identifikacniDoklad {
            get {
                return this.identifikacniDokladField;
            }
            set {
                this.identifikacniDokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class osobaIdentifikacniDoklad {
        
        private typDokladuKod typField;
        
        private string cisloField;
        
        private string vydalField;

        public typDokladuKod typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        public string vydal {
            get {
                return this.vydalField;
            }
            set {
                this.vydalField = value;
            }
        }
    }
}
