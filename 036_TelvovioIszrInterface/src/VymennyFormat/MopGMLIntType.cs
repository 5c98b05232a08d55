/*
 * Holds one MOP record as a property bag that XmlSerializer maps to and from XML in the MopIntTypy
 * namespace. MopGMLIntType extends AbstractFeatureType and points to a GeometrieMopIntType, which
 * holds a definition point and three multi-surface boundaries. Each int, bool, long and DateTime
 * member has an XmlIgnore'd ...Specified flag. That flag decides whether the element is written,
 * and the serializer sets it to true when it reads the element. Strings, nested objects and the
 * array need no flag, because null omits them. The properties do no checks or conversions, so
 * keeping a value consistent with its flag is up to the caller.
 */
namespace Telvovio.Iszr.Interface.VymennyFormat
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MopIntTypy:v1")]
    public partial class MopGMLIntType : AbstractFeatureType {
        
        /// <summary>
        /// Reads back as 0 when no Kod element is present, so check KodSpecified before trusting
        /// it.
        /// </summary>
        private int kodField;
        
        /// <summary>
        /// Must be true for Kod to be emitted. For example, Kod = 0 with this true writes a Kod
        /// element holding 0; with it false, nothing is written.
        /// </summary>
        private bool kodFieldSpecified;
        
        private string nazevField;
        
        /// <summary>
        /// A plain bool defaults to false, so this value alone cannot say whether Nespravny was
        /// sent.
        /// </summary>
        private bool nespravnyField;
        
        /// <summary>
        /// Lets an explicit false for Nespravny be sent and recognised after a read.
        /// </summary>
        private bool nespravnyFieldSpecified;
        
        /// <summary>
        /// Null omits the Obec element, since reference-typed members get no Specified flag.
        /// </summary>
        private ObecIntType obecField;
        
        /// <summary>
        /// Holds DateTime.MinValue until set or read; do not treat that value as a real start
        /// without checking PlatiOdSpecified.
        /// </summary>
        private System.DateTime platiOdField;
        
        /// <summary>
        /// Both PlatiOd and this flag must be set to emit the element; the serializer sets the flag
        /// when it parses a PlatiOd element.
        /// </summary>
        private bool platiOdFieldSpecified;
        
        private System.DateTime platiDoField;
        
        /// <summary>
        /// Gates PlatiDo the same way, so a record can carry PlatiOd without PlatiDo.
        /// </summary>
        private bool platiDoFieldSpecified;
        
        private long idTransakceField;
        
        /// <summary>
        /// IdTransakce is a long that defaults to 0; this flag separates "not sent" from an actual
        /// 0.
        /// </summary>
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        /// <summary>
        /// Controls whether GlobalniIdNavrhuZmeny is written, and records whether it was present in
        /// parsed XML.
        /// </summary>
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        /// <summary>
        /// Holds the MOP geometry. Null leaves Geometrie out, while a non-null object whose four
        /// members are all null writes an empty Geometrie element.
        /// </summary>
        private GeometrieMopIntType geometrieField;
        
        /// <summary>
        /// Shared by reference through the property, so changes to its elements affect this record.
        /// </summary>
        private NespravnyUdajType[] nespravneUdajeField;
        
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified {
            get {
                return this.kodFieldSpecified;
            }
            set {
                this.kodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ObecIntType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatiDo {
            get {
                return this.platiDoField;
            }
            set {
                this.platiDoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiDoSpecified {
            get {
                return this.platiDoFieldSpecified;
            }
            set {
                this.platiDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified {
            get {
                return this.globalniIdNavrhuZmenyFieldSpecified;
            }
            set {
                this.globalniIdNavrhuZmenyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public GeometrieMopIntType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public NespravnyUdajType[] NespravneUdaje {
            // Serialized as a NespravneUdaje wrapper with NespravnyUdaj items in the CommonTypy
            // namespace. A null array omits the wrapper, an empty array writes an empty one, and
            // null entries are skipped because IsNullable is false.
            get {
                return this.nespravneUdajeField;
            }
            set {
                this.nespravneUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:MopIntTypy:v1")]
    public partial class GeometrieMopIntType {
        
        /// <summary>
        /// Point geometry. Each of the four geometry members is independent, and a null value omits
        /// only its own element.
        /// </summary>
        private PointPropertyType definicniBodField;
        
        /// <summary>
        /// A multi-surface, unlike the single SurfacePropertyType that GeometrieParcelaIntType uses
        /// for its boundary.
        /// </summary>
        private MultiSurfacePropertyType originalniHraniceField;
        
        /// <summary>
        /// GeneralizovaneHranice1 and GeneralizovaneHranice2 use the same MultiSurfacePropertyType
        /// as OriginalniHranice but are separate elements, so any of the three can be sent alone.
        /// </summary>
        private MultiSurfacePropertyType generalizovaneHranice1Field;
        
        /// <summary>
        /// Optional like the other boundaries; null leaves the GeneralizovaneHranice2 element out.
        /// </summary>
        private MultiSurfacePropertyType generalizovaneHranice2Field;
        
        /// <remarks/>
        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        /// <remarks/>
        public MultiSurfacePropertyType OriginalniHranice {
            get {
                return this.originalniHraniceField;
            }
            set {
                this.originalniHraniceField = value;
            }
        }
        
        /// <remarks/>
        public MultiSurfacePropertyType GeneralizovaneHranice1 {
            get {
                return this.generalizovaneHranice1Field;
            }
            set {
                this.generalizovaneHranice1Field = value;
            }
        }
        
        /// <remarks/>
        public MultiSurfacePropertyType GeneralizovaneHranice2 {
            get {
                return this.generalizovaneHranice2Field;
            }
            set {
                this.generalizovaneHranice2Field = value;
            }
        }
    }
}
