/*
 * Holds one CastObce record and its geometry as plain get/set properties that XmlSerializer maps
 * to and from XML in the CastObceIntTypy namespace. CastObceGMLIntType extends AbstractFeatureType
 * and holds a GeometrieCastObceIntType. Each int, bool, long and DateTime member is paired with an
 * XmlIgnore'd ...Specified flag. The serializer writes the element only while that flag is true,
 * and sets the flag to true when it reads the element. Reference members such as Nazev, Obec,
 * Geometrie and NespravneUdaje have no flag; a null value leaves the element out. No property
 * checks or converts its value, so the caller must set both a value and its flag for it to be
 * emitted.
 */
namespace Telvovio.Iszr.Interface.VymennyFormat
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObceIntTypy:v1")]
    public partial class CastObceGMLIntType : AbstractFeatureType {
        
        /// <summary>
        /// Stays 0 after construction and when the input has no Kod element, so on its own it
        /// cannot tell a missing code from a real 0; kodFieldSpecified makes that distinction.
        /// </summary>
        private int kodField;
        
        /// <summary>
        /// XmlSerializer sets this to true when it reads a Kod element and writes Kod only while it
        /// is true. A caller who sets Kod = 5 but leaves this false gets XML with no Kod element at
        /// all.
        /// </summary>
        private bool kodFieldSpecified;
        
        /// <summary>
        /// Reference type, so it has no Specified partner: null leaves the Nazev element out on
        /// write and stays null when the element is absent on read.
        /// </summary>
        private string nazevField;
        
        private bool nespravnyField;
        
        /// <summary>
        /// Needed because bool defaults to false: without it, an explicit Nespravny = false and a
        /// missing element would look the same.
        /// </summary>
        private bool nespravnyFieldSpecified;
        
        /// <summary>
        /// Nested ObecIntType written as a child element; null omits it.
        /// </summary>
        private ObecIntType obecField;
        
        private System.DateTime platiOdField;
        
        /// <summary>
        /// PlatiOd keeps DateTime.MinValue until it is set or read, and it is written as an
        /// xs:dateTime only while this flag is true.
        /// </summary>
        private bool platiOdFieldSpecified;
        
        private System.DateTime platiDoField;
        
        /// <summary>
        /// Same pairing as PlatiOd: setting PlatiDo alone changes nothing in the output until
        /// PlatiDoSpecified is also true.
        /// </summary>
        private bool platiDoFieldSpecified;
        
        private long idTransakceField;
        
        /// <summary>
        /// Guards the long IdTransakce, whose default of 0 would otherwise look the same as an
        /// omitted element.
        /// </summary>
        private bool idTransakceFieldSpecified;
        
        private long globalniIdNavrhuZmenyField;
        
        /// <summary>
        /// Set together with GlobalniIdNavrhuZmeny when that value is to be sent; after a read it
        /// shows whether the element was present.
        /// </summary>
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        /// <summary>
        /// Nested object with no Specified flag, so null leaves the element out. Of the feature
        /// types in these files, only this one carries MluvnickeCharakteristiky.
        /// </summary>
        private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
        
        private GeometrieCastObceIntType geometrieField;
        
        /// <summary>
        /// The getter and setter pass the same array instance, so editing its elements through
        /// NespravneUdaje changes this object's data directly.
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
        public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
            get {
                return this.mluvnickeCharakteristikyField;
            }
            set {
                this.mluvnickeCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieCastObceIntType Geometrie {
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
            // Written as a NespravneUdaje wrapper whose items are NespravnyUdaj elements in the
            // CommonTypy namespace. A null array omits the wrapper, and an empty array writes it
            // with no children. IsNullable=false makes null entries be skipped instead of written
            // as nil.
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
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CastObceIntTypy:v1")]
    public partial class GeometrieCastObceIntType {
        
        /// <summary>
        /// The geometry wrapper's single member; if Geometrie is set but this is null, an empty
        /// Geometrie element is written.
        /// </summary>
        private PointPropertyType definicniBodField;
        
        /// <remarks/>
        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
    }
}
