namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KatastralniUzemiPolozkyType", Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozky:v1")]
    public partial class KatastralniUzemiPolozkyType1 {
        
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
        
        private bool platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private bool idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private bool globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private bool rizeniIdField;
        
        private bool rizeniIdFieldSpecified;
        
        private bool mluvnickeCharakteristikyField;
        
        private bool mluvnickeCharakteristikyFieldSpecified;
        
        private bool definicniBodField;
        
        private bool definicniBodFieldSpecified;
        
        private bool hraniceField;
        
        private bool hraniceFieldSpecified;
        
        private bool datumVznikuField;
        
        private bool datumVznikuFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
        public bool ExistujeDigitalniMapa {
            get {
                return this.existujeDigitalniMapaField;
            }
            set {
                this.existujeDigitalniMapaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistujeDigitalniMapaSpecified {
            get {
                return this.existujeDigitalniMapaFieldSpecified;
            }
            set {
                this.existujeDigitalniMapaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiPolozkyBase:v1")]
        public ObecPolozkyBaseType1 Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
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
        public bool MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MluvnickeCharakteristikySpecified {
            get {
                return this.mluvnickeCharakteristikyFieldSpecified;
            }
            set {
                this.mluvnickeCharakteristikyFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ObecPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v1")]
    public partial class ObecPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool statusKodField;
        
        private bool statusKodFieldSpecified;
        
        private OkresPolozkyBaseType1 okresField;
        
        private PouPolozkyBaseType1 pouField;
        
        /// <remarks/>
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
        public bool StatusKod {
            get {
                return this.statusKodField;
            }
            set {
                this.statusKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusKodSpecified {
            get {
                return this.statusKodFieldSpecified;
            }
            set {
                this.statusKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OkresPolozkyBaseType1 Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        /// <remarks/>
        public PouPolozkyBaseType1 Pou {
            get {
                return this.pouField;
            }
            set {
                this.pouField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OkresPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v1")]
    public partial class OkresPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private KrajPolozkyBaseType1 krajField;
        
        private VuscPolozkyBaseType1 vuscField;
        
        /// <remarks/>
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
        public KrajPolozkyBaseType1 Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        /// <remarks/>
        public VuscPolozkyBaseType1 Vusc {
            get {
                return this.vuscField;
            }
            set {
                this.vuscField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KrajPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:KrajPolozkyBase:v1")]
    public partial class KrajPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private StatPolozkyBaseType1 statField;
        
        /// <remarks/>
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
        public StatPolozkyBaseType1 Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:StatPolozkyBase:v1")]
    public partial class StatPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VuscPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v1")]
    public partial class VuscPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private RegionSoudrznostiPolozkyBaseType1 regionSoudrznostiField;
        
        /// <remarks/>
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
        public RegionSoudrznostiPolozkyBaseType1 RegionSoudrznosti {
            get {
                return this.regionSoudrznostiField;
            }
            set {
                this.regionSoudrznostiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RegionSoudrznostiPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:RegionSoudrznostiPolozkyBase:v1")]
    public partial class RegionSoudrznostiPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private StatPolozkyBaseType1 statField;
        
        /// <remarks/>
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
        public StatPolozkyBaseType1 Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PouPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:PouPolozkyBase:v1")]
    public partial class PouPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool spravniObecKodField;
        
        private bool spravniObecKodFieldSpecified;
        
        private OrpPolozkyBaseType1 orpField;
        
        /// <remarks/>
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
        public bool SpravniObecKod {
            get {
                return this.spravniObecKodField;
            }
            set {
                this.spravniObecKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpravniObecKodSpecified {
            get {
                return this.spravniObecKodFieldSpecified;
            }
            set {
                this.spravniObecKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OrpPolozkyBaseType1 Orp {
            get {
                return this.orpField;
            }
            set {
                this.orpField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrpPolozkyBaseType", Namespace="urn:cz:isvs:ruian:schemas:OrpPolozkyBase:v1")]
    public partial class OrpPolozkyBaseType1 {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool spravniObecKodField;
        
        private bool spravniObecKodFieldSpecified;
        
        private VuscPolozkyBaseType1 vuscField;
        
        /// <remarks/>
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
        public bool SpravniObecKod {
            get {
                return this.spravniObecKodField;
            }
            set {
                this.spravniObecKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpravniObecKodSpecified {
            get {
                return this.spravniObecKodFieldSpecified;
            }
            set {
                this.spravniObecKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public VuscPolozkyBaseType1 Vusc {
            get {
                return this.vuscField;
            }
            set {
                this.vuscField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v1")]
    [System.Xml.Serialization.XmlRootAttribute("CtiKatastralniUzemiResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v1", IsNullable=false)]
    public partial class CtiKatastralniUzemiResponseType {

        private OdpovedInfoType odpovedInfoField;

        private KatastralniUzemiGMLType1 katastralniUzemiField;

        /// <remarks/>
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }

        /// <remarks/>
        public KatastralniUzemiGMLType1 KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CtiKatastralniUzemiRequestType", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiKatastralniUzemiRequest", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v2", IsNullable=false)]
    public partial class CtiKatastralniUzemiRequestType1 {

        private ZadostInfoType zadostInfoField;

        private CtiKatastralniUzemiDotazType dotazField;

        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }

        /// <remarks/>
        public CtiKatastralniUzemiDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CtiKatastralniUzemiResponseType", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiKatastralniUzemiResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v2", IsNullable=false)]
    public partial class CtiKatastralniUzemiResponseType1 {

        private OdpovedInfoType odpovedInfoField;

        private KatastralniUzemiGMLType katastralniUzemiField;

        /// <remarks/>
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }

        /// <remarks/>
        public KatastralniUzemiGMLType KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiKraj:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiKrajRequest", Namespace="urn:cz:isvs:ruian:schemas:CtiKraj:v2", IsNullable=false)]
    public partial class CtiKrajRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiKrajDotazType dotazField;
        
        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        /// <remarks/>
        public CtiKrajDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
