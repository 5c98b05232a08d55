namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KatastralniUzemiGMLType", Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiGML:v1")]
    [System.Xml.Serialization.XmlRootAttribute("KatastralniUzemi", Namespace="urn:cz:isvs:ruian:schemas:CtiKatastralniUzemi:v1", IsNullable=false)]
    public partial class KatastralniUzemiGMLType1 : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private bool existujeDigitalniMapaField;
        
        private bool existujeDigitalniMapaFieldSpecified;
        
        private ObecType1 obecField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private long rizeniIdField;
        
        private bool rizeniIdFieldSpecified;
        
        private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
        
        private GeometrieKatastralniUzemiType1 geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v1")]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v1")]
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v1")]
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v1")]
        public bool ExistujeDigitalniMapa {
            get {
                return this.existujeDigitalniMapaField;
            }
            set {
                this.existujeDigitalniMapaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistujeDigitalniMapaSpecified {
            get {
                return this.existujeDigitalniMapaFieldSpecified;
            }
            set {
                this.existujeDigitalniMapaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v1")]
        public ObecType1 Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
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
        
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
        
        public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        public GeometrieKatastralniUzemiType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }

        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GeometrieKatastralniUzemiType", Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemiGML:v1")]
    public partial class GeometrieKatastralniUzemiType1 {
        
        private MultiPointPropertyType definicniBodField;
        
        private HraniceKatastralniUzemiType1 hraniceField;
        
        public MultiPointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        public HraniceKatastralniUzemiType1 Hranice {
            get {
                return this.hraniceField;
            }
            set {
                this.hraniceField = value;
            }
        }
    }
}
