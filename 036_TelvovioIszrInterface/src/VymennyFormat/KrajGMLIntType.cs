namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:KrajIntTypy:v1")]
    public partial class KrajGMLIntType : AbstractFeatureType {
        
        private int kodField;
        
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private StatIntType statField;
        
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private System.DateTime platiDoField;
        
        private bool platiDoFieldSpecified;
        
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private GeometrieKrajIntType geometrieField;
        
        private NespravnyUdajType[] nespravneUdajeField;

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
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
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
        
        public StatIntType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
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
        
        public System.DateTime PlatiDo {
            get {
                return this.platiDoField;
            }
            set {
                this.platiDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiDoSpecified {
            get {
                return this.platiDoFieldSpecified;
            }
            set {
                this.platiDoFieldSpecified = value;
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
        
        public GeometrieKrajIntType Geometrie {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:KrajIntTypy:v1")]
    public partial class GeometrieKrajIntType {
        
        private PointPropertyType definicniBodField;
        
        private MultiSurfacePropertyType originalniHraniceField;
        
        private MultiSurfacePropertyType generalizovaneHranice1Field;
        
        private MultiSurfacePropertyType generalizovaneHranice2Field;
        
        private MultiSurfacePropertyType generalizovaneHranice3Field;
        
        private MultiSurfacePropertyType generalizovaneHranice4Field;
        
        private MultiSurfacePropertyType generalizovaneHranice5Field;

        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        public MultiSurfacePropertyType OriginalniHranice {
            get {
                return this.originalniHraniceField;
            }
            set {
                this.originalniHraniceField = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice1 {
            get {
                return this.generalizovaneHranice1Field;
            }
            set {
                this.generalizovaneHranice1Field = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice2 {
            get {
                return this.generalizovaneHranice2Field;
            }
            set {
                this.generalizovaneHranice2Field = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice3 {
            get {
                return this.generalizovaneHranice3Field;
            }
            set {
                this.generalizovaneHranice3Field = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice4 {
            get {
                return this.generalizovaneHranice4Field;
            }
            set {
                this.generalizovaneHranice4Field = value;
            }
        }
        
        public MultiSurfacePropertyType GeneralizovaneHranice5 {
            get {
                return this.generalizovaneHranice5Field;
            }
            set {
                this.generalizovaneHranice5Field = value;
            }
        }
    }
}
