namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParcelaPolozkyType", Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozky:v1")]
    public partial class ParcelaPolozkyType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool idField;
        
        private bool idFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool kmenoveCisloField;
        
        private bool kmenoveCisloFieldSpecified;
        
        private bool pododdeleniCislaField;
        
        private bool pododdeleniCislaFieldSpecified;
        
        private bool zpusobyVyuzitiPozemkuField;
        
        private bool zpusobyVyuzitiPozemkuFieldSpecified;
        
        private bool druhCislovaniKodField;
        
        private bool druhCislovaniKodFieldSpecified;
        
        private bool druhPozemkuKodField;
        
        private bool druhPozemkuKodFieldSpecified;
        
        private bool vymeraParcelyField;
        
        private bool vymeraParcelyFieldSpecified;
        
        private KatastralniUzemiPolozkyBaseType1 katastralniUzemiField;
        
        private bool platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private bool idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private bool rizeniIdField;
        
        private bool rizeniIdFieldSpecified;
        
        private bool bonitovaneDilyField;
        
        private bool bonitovaneDilyFieldSpecified;
        
        private bool zpusobyOchranyPozemkuField;
        
        private bool zpusobyOchranyPozemkuFieldSpecified;
        
        private bool definicniBodField;
        
        private bool definicniBodFieldSpecified;
        
        private bool hraniceField;
        
        private bool hraniceFieldSpecified;
        
        private bool hraniceOmpvField;
        
        private bool hraniceOmpvFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool KmenoveCislo {
            get {
                return this.kmenoveCisloField;
            }
            set {
                this.kmenoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KmenoveCisloSpecified {
            get {
                return this.kmenoveCisloFieldSpecified;
            }
            set {
                this.kmenoveCisloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool PododdeleniCisla {
            get {
                return this.pododdeleniCislaField;
            }
            set {
                this.pododdeleniCislaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PododdeleniCislaSpecified {
            get {
                return this.pododdeleniCislaFieldSpecified;
            }
            set {
                this.pododdeleniCislaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool ZpusobyVyuzitiPozemku {
            get {
                return this.zpusobyVyuzitiPozemkuField;
            }
            set {
                this.zpusobyVyuzitiPozemkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobyVyuzitiPozemkuSpecified {
            get {
                return this.zpusobyVyuzitiPozemkuFieldSpecified;
            }
            set {
                this.zpusobyVyuzitiPozemkuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool DruhCislovaniKod {
            get {
                return this.druhCislovaniKodField;
            }
            set {
                this.druhCislovaniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhCislovaniKodSpecified {
            get {
                return this.druhCislovaniKodFieldSpecified;
            }
            set {
                this.druhCislovaniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool DruhPozemkuKod {
            get {
                return this.druhPozemkuKodField;
            }
            set {
                this.druhPozemkuKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhPozemkuKodSpecified {
            get {
                return this.druhPozemkuKodFieldSpecified;
            }
            set {
                this.druhPozemkuKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public bool VymeraParcely {
            get {
                return this.vymeraParcelyField;
            }
            set {
                this.vymeraParcelyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraParcelySpecified {
            get {
                return this.vymeraParcelyFieldSpecified;
            }
            set {
                this.vymeraParcelyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v1")]
        public KatastralniUzemiPolozkyBaseType1 KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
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
        public bool RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BonitovaneDily {
            get {
                return this.bonitovaneDilyField;
            }
            set {
                this.bonitovaneDilyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonitovaneDilySpecified {
            get {
                return this.bonitovaneDilyFieldSpecified;
            }
            set {
                this.bonitovaneDilyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ZpusobyOchranyPozemku {
            get {
                return this.zpusobyOchranyPozemkuField;
            }
            set {
                this.zpusobyOchranyPozemkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobyOchranyPozemkuSpecified {
            get {
                return this.zpusobyOchranyPozemkuFieldSpecified;
            }
            set {
                this.zpusobyOchranyPozemkuFieldSpecified = value;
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
        public bool Hranice {
            get {
                return this.hraniceField;
            }
            set {
                this.hraniceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceSpecified {
            get {
                return this.hraniceFieldSpecified;
            }
            set {
                this.hraniceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HraniceOmpv {
            get {
                return this.hraniceOmpvField;
            }
            set {
                this.hraniceOmpvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceOmpvSpecified {
            get {
                return this.hraniceOmpvFieldSpecified;
            }
            set {
                this.hraniceOmpvFieldSpecified = value;
            }
        }
    }
}
namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KatastralniUzemiPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
    public partial class KatastralniUzemiPolozkyBaseType1 {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nazevField;
        private bool nazevFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private bool existujeDigitalniMapaField;
        private bool existujeDigitalniMapaFieldSpecified;
        private ObecPolozkyBaseType1 obecField;

        /// <remarks/>
        public bool VsechnyInformace {
            get { return this.vsechnyInformaceField; }
            set { this.vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified {
            get { return this.vsechnyInformaceFieldSpecified; }
            set { this.vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod {
            get { return this.kodField; }
            set { this.kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get { return this.kodFieldSpecified; }
            set { this.kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nazev {
            get { return this.nazevField; }
            set { this.nazevField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified {
            get { return this.nazevFieldSpecified; }
            set { this.nazevFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny {
            get { return this.nespravnyField; }
            set { this.nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get { return this.nespravnyFieldSpecified; }
            set { this.nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public bool ExistujeDigitalniMapa {
            get { return this.existujeDigitalniMapaField; }
            set { this.existujeDigitalniMapaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistujeDigitalniMapaSpecified {
            get { return this.existujeDigitalniMapaFieldSpecified; }
            set { this.existujeDigitalniMapaFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType1 Obec {
            get { return this.obecField; }
            set { this.obecField = value; }
        }
    }
}
