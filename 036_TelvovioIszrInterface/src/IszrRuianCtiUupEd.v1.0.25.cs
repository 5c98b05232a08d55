namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUupEd:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiUupEd", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUupEd:v1", IsNullable=false)]
    public partial class RuianCtiUupEdType : IszrZadostAbstractType {
        private RuianCtiUupEdTypeZadost zadostField;

        /// <remarks/>
        public RuianCtiUupEdType() {
        }

        /// <remarks/>
        public RuianCtiUupEdTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiUupEd:v1")]
    public partial class RuianCtiUupEdTypeZadost {
        private CtiUupDotazType ruianCtiUupEdDataField;

        /// <remarks/>
        public RuianCtiUupEdTypeZadost() {
        }

        /// <remarks/>
        public CtiUupDotazType RuianCtiUupEdData {
            get {
                return this.ruianCtiUupEdDataField;
            }
            set {
                this.ruianCtiUupEdDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiUup:v2")]
    public partial class CtiUupDotazType {
        private int kodField;

        private bool kodFieldSpecified;

        private int typUUPKodField;

        private bool typUUPKodFieldSpecified;

        private string externiIDField;

        private UupPolozkyType pozadovaneUdajeField;

        /// <remarks/>
        public CtiUupDotazType() {
        }

        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int TypUUPKod {
            get {
                return this.typUUPKodField;
            }
            set {
                this.typUUPKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUUPKodSpecified {
            get {
                return this.typUUPKodFieldSpecified;
            }
            set {
                this.typUUPKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ExterniID {
            get {
                return this.externiIDField;
            }
            set {
                this.externiIDField = value;
            }
        }

        /// <remarks/>
        public UupPolozkyType PozadovaneUdaje {
            get {
                return this.pozadovaneUdajeField;
            }
            set {
                this.pozadovaneUdajeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozky:v2")]
    public partial class UupPolozkyType {
        private bool vsechnyInformaceField;

        private bool vsechnyInformaceFieldSpecified;

        private bool kodField;

        private bool kodFieldSpecified;

        private bool typUUPKodField;

        private bool typUUPKodFieldSpecified;

        private bool externiIDField;

        private bool externiIDFieldSpecified;

        private bool subtypKodField;

        private bool subtypKodFieldSpecified;

        private bool nazevField;

        private bool nazevFieldSpecified;

        private bool cisloField;

        private bool cisloFieldSpecified;

        private bool nespravnyField;

        private bool nespravnyFieldSpecified;

        private bool platiOdField;

        private bool platiOdFieldSpecified;

        private bool idTransakceField;

        private bool idTransakceFieldSpecified;

        private bool globalniIdNavrhuZmenyField;

        private bool globalniIdNavrhuZmenyFieldSpecified;

        private bool popisField;

        private bool popisFieldSpecified;

        private bool datumVznikuField;

        private bool datumVznikuFieldSpecified;

        private bool stavUUPKodField;

        private bool stavUUPKodFieldSpecified;

        private bool zpusobVymezeniKodField;

        private bool zpusobVymezeniKodFieldSpecified;

        private bool presnostVymezeniField;

        private bool presnostVymezeniFieldSpecified;

        private bool odkazField;

        private bool odkazFieldSpecified;

        private bool vymezeniField;

        private bool vymezeniFieldSpecified;

        private bool definicniBodField;

        private bool definicniBodFieldSpecified;

        private bool plochaField;

        private bool plochaFieldSpecified;

        private bool nerostField;

        private bool nerostFieldSpecified;

        private bool skupinaNerostuKodField;

        private bool skupinaNerostuKodFieldSpecified;

        private bool vyhlasovaciDokumentaceField;

        private bool vyhlasovaciDokumentaceFieldSpecified;

        private bool vazbyParcelyField;

        private bool vazbyParcelyFieldSpecified;

        private bool vazbyBudovyField;

        private bool vazbyBudovyFieldSpecified;

        private bool vazbyStavebniObjektyField;

        private bool vazbyStavebniObjektyFieldSpecified;

        private bool vazbyAdresniMistaField;

        private bool vazbyAdresniMistaFieldSpecified;

        /// <remarks/>
        public UupPolozkyType() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool VsechnyInformace {
            get {
                return this.vsechnyInformaceField;
            }
            set {
                this.vsechnyInformaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified {
            get {
                return this.vsechnyInformaceFieldSpecified;
            }
            set {
                this.vsechnyInformaceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool TypUUPKod {
            get {
                return this.typUUPKodField;
            }
            set {
                this.typUUPKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUUPKodSpecified {
            get {
                return this.typUUPKodFieldSpecified;
            }
            set {
                this.typUUPKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool ExterniID {
            get {
                return this.externiIDField;
            }
            set {
                this.externiIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExterniIDSpecified {
            get {
                return this.externiIDFieldSpecified;
            }
            set {
                this.externiIDFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool SubtypKod {
            get {
                return this.subtypKodField;
            }
            set {
                this.subtypKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubtypKodSpecified {
            get {
                return this.subtypKodFieldSpecified;
            }
            set {
                this.subtypKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified {
            get {
                return this.nazevFieldSpecified;
            }
            set {
                this.nazevFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloSpecified {
            get {
                return this.cisloFieldSpecified;
            }
            set {
                this.cisloFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupPolozkyBase:v2")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PopisSpecified {
            get {
                return this.popisFieldSpecified;
            }
            set {
                this.popisFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified {
            get {
                return this.datumVznikuFieldSpecified;
            }
            set {
                this.datumVznikuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool StavUUPKod {
            get {
                return this.stavUUPKodField;
            }
            set {
                this.stavUUPKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StavUUPKodSpecified {
            get {
                return this.stavUUPKodFieldSpecified;
            }
            set {
                this.stavUUPKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZpusobVymezeniKod {
            get {
                return this.zpusobVymezeniKodField;
            }
            set {
                this.zpusobVymezeniKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVymezeniKodSpecified {
            get {
                return this.zpusobVymezeniKodFieldSpecified;
            }
            set {
                this.zpusobVymezeniKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PresnostVymezeni {
            get {
                return this.presnostVymezeniField;
            }
            set {
                this.presnostVymezeniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresnostVymezeniSpecified {
            get {
                return this.presnostVymezeniFieldSpecified;
            }
            set {
                this.presnostVymezeniFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Odkaz {
            get {
                return this.odkazField;
            }
            set {
                this.odkazField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdkazSpecified {
            get {
                return this.odkazFieldSpecified;
            }
            set {
                this.odkazFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Vymezeni {
            get {
                return this.vymezeniField;
            }
            set {
                this.vymezeniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymezeniSpecified {
            get {
                return this.vymezeniFieldSpecified;
            }
            set {
                this.vymezeniFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniBodSpecified {
            get {
                return this.definicniBodFieldSpecified;
            }
            set {
                this.definicniBodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Plocha {
            get {
                return this.plochaField;
            }
            set {
                this.plochaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlochaSpecified {
            get {
                return this.plochaFieldSpecified;
            }
            set {
                this.plochaFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Nerost {
            get {
                return this.nerostField;
            }
            set {
                this.nerostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NerostSpecified {
            get {
                return this.nerostFieldSpecified;
            }
            set {
                this.nerostFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool SkupinaNerostuKod {
            get {
                return this.skupinaNerostuKodField;
            }
            set {
                this.skupinaNerostuKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkupinaNerostuKodSpecified {
            get {
                return this.skupinaNerostuKodFieldSpecified;
            }
            set {
                this.skupinaNerostuKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool VyhlasovaciDokumentace {
            get {
                return this.vyhlasovaciDokumentaceField;
            }
            set {
                this.vyhlasovaciDokumentaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VyhlasovaciDokumentaceSpecified {
            get {
                return this.vyhlasovaciDokumentaceFieldSpecified;
            }
            set {
                this.vyhlasovaciDokumentaceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool VazbyParcely {
            get {
                return this.vazbyParcelyField;
            }
            set {
                this.vazbyParcelyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VazbyParcelySpecified {
            get {
                return this.vazbyParcelyFieldSpecified;
            }
            set {
                this.vazbyParcelyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool VazbyBudovy {
            get {
                return this.vazbyBudovyField;
            }
            set {
                this.vazbyBudovyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VazbyBudovySpecified {
            get {
                return this.vazbyBudovyFieldSpecified;
            }
            set {
                this.vazbyBudovyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool VazbyStavebniObjekty {
            get {
                return this.vazbyStavebniObjektyField;
            }
            set {
                this.vazbyStavebniObjektyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VazbyStavebniObjektySpecified {
            get {
                return this.vazbyStavebniObjektyFieldSpecified;
            }
            set {
                this.vazbyStavebniObjektyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool VazbyAdresniMista {
            get {
                return this.vazbyAdresniMistaField;
            }
            set {
                this.vazbyAdresniMistaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VazbyAdresniMistaSpecified {
            get {
                return this.vazbyAdresniMistaFieldSpecified;
            }
            set {
                this.vazbyAdresniMistaFieldSpecified = value;
            }
        }
    }
}
