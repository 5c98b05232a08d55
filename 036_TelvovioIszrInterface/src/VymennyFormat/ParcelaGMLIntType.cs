/*
 * Holds one Parcela record for XmlSerializer in the ParcelaIntTypy namespace, together with three
 * helper types. BonitovanyDilType and ZpusobOchranyType, typed in the CommonTypy namespace, hold
 * the items of the BonitovaneDily and ZpusobyOchranyPozemku arrays. GeometrieParcelaIntType holds
 * a definition point and a single surface boundary. On ParcelaGMLIntType, each value member comes
 * paired with an XmlIgnore'd ...Specified flag that gates writing and is set to true by the
 * serializer when the element is read. The two item types flag fewer members, and any value member
 * there without a flag is written on every serialization, even at its default of 0.
 */
namespace Telvovio.Iszr.Interface.VymennyFormat
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaIntTypy:v1")]
    public partial class ParcelaGMLIntType : AbstractFeatureType {
        
        /// <summary>
        /// A long identifier; this type has Id where the other feature types in these files have
        /// Kod and Nazev.
        /// </summary>
        private long idField;
        
        /// <summary>
        /// Must be true for Id to be written. After a read, false means the Id element was absent
        /// and Id is 0.
        /// </summary>
        private bool idFieldSpecified;
        
        private bool nespravnyField;
        
        /// <summary>
        /// Separates an explicit Nespravny = false from a missing element, since the bool alone
        /// defaults to false.
        /// </summary>
        private bool nespravnyFieldSpecified;
        
        /// <summary>
        /// KmenoveCislo and PododdeleniCisla are separate ints, each with its own flag, so either
        /// can be sent without the other.
        /// </summary>
        private int kmenoveCisloField;
        
        /// <summary>
        /// With this false, KmenoveCislo is not written even if it holds a non-zero value.
        /// </summary>
        private bool kmenoveCisloFieldSpecified;
        
        private int pododdeleniCislaField;
        
        /// <summary>
        /// Gates PododdeleniCisla; after a read, false means the value 0 was not supplied.
        /// </summary>
        private bool pododdeleniCislaFieldSpecified;
        
        /// <summary>
        /// Stored as a long, not an int. VymeraParcelySpecified decides whether it is written.
        /// </summary>
        private long vymeraParcelyField;
        
        private bool vymeraParcelyFieldSpecified;
        
        /// <summary>
        /// Holds one int value, made optional by zpusobyVyuzitiPozemkuFieldSpecified.
        /// </summary>
        private int zpusobyVyuzitiPozemkuField;
        
        private bool zpusobyVyuzitiPozemkuFieldSpecified;
        
        /// <summary>
        /// DruhCislovaniKod and DruhPozemkuKod are stored as raw ints; no range or lookup is
        /// checked here.
        /// </summary>
        private int druhCislovaniKodField;
        
        /// <summary>
        /// Leave false to omit DruhCislovaniKod; set true whenever a value, including 0, must
        /// appear.
        /// </summary>
        private bool druhCislovaniKodFieldSpecified;
        
        private int druhPozemkuKodField;
        
        /// <summary>
        /// Gates DruhPozemkuKod in the same way.
        /// </summary>
        private bool druhPozemkuKodFieldSpecified;
        
        /// <summary>
        /// A nested KatUzIntType in place of the ObecIntType link the other feature types carry;
        /// null omits it.
        /// </summary>
        private KatUzIntType katastralniUzemiField;
        
        /// <summary>
        /// Holds DateTime.MinValue until set or read; platiOdFieldSpecified says whether it is
        /// real.
        /// </summary>
        private System.DateTime platiOdField;
        
        private bool platiOdFieldSpecified;
        
        /// <summary>
        /// Written only while platiDoFieldSpecified is true, so a parcel can carry PlatiOd without
        /// PlatiDo.
        /// </summary>
        private System.DateTime platiDoField;
        
        private bool platiDoFieldSpecified;
        
        /// <summary>
        /// Optional long paired with idTransakceFieldSpecified; the default of 0 is not written
        /// unless the flag is set.
        /// </summary>
        private long idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        /// <summary>
        /// RizeniId is optional here, as it is on both array item types, each with its own flag.
        /// </summary>
        private long rizeniIdField;
        
        private bool rizeniIdFieldSpecified;
        
        /// <summary>
        /// Items of BonitovaneDily; null omits the wrapper element.
        /// </summary>
        private BonitovanyDilType[] bonitovaneDilyField;
        
        /// <summary>
        /// Items of ZpusobyOchranyPozemku; null omits the wrapper element, as for the other arrays.
        /// </summary>
        private ZpusobOchranyType[] zpusobyOchranyPozemkuField;
        
        /// <summary>
        /// Points to GeometrieParcelaIntType, whose boundary is a single SurfacePropertyType.
        /// </summary>
        private GeometrieParcelaIntType geometrieField;
        
        /// <summary>
        /// Returned and stored by reference, like the other arrays in this class.
        /// </summary>
        private NespravnyUdajType[] nespravneUdajeField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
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
        public int KmenoveCislo {
            get {
                return this.kmenoveCisloField;
            }
            set {
                this.kmenoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KmenoveCisloSpecified {
            get {
                return this.kmenoveCisloFieldSpecified;
            }
            set {
                this.kmenoveCisloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PododdeleniCisla {
            get {
                return this.pododdeleniCislaField;
            }
            set {
                this.pododdeleniCislaField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PododdeleniCislaSpecified {
            get {
                return this.pododdeleniCislaFieldSpecified;
            }
            set {
                this.pododdeleniCislaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long VymeraParcely {
            get {
                return this.vymeraParcelyField;
            }
            set {
                this.vymeraParcelyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraParcelySpecified {
            get {
                return this.vymeraParcelyFieldSpecified;
            }
            set {
                this.vymeraParcelyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ZpusobyVyuzitiPozemku {
            get {
                return this.zpusobyVyuzitiPozemkuField;
            }
            set {
                this.zpusobyVyuzitiPozemkuField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobyVyuzitiPozemkuSpecified {
            get {
                return this.zpusobyVyuzitiPozemkuFieldSpecified;
            }
            set {
                this.zpusobyVyuzitiPozemkuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DruhCislovaniKod {
            get {
                return this.druhCislovaniKodField;
            }
            set {
                this.druhCislovaniKodField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhCislovaniKodSpecified {
            get {
                return this.druhCislovaniKodFieldSpecified;
            }
            set {
                this.druhCislovaniKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DruhPozemkuKod {
            get {
                return this.druhPozemkuKodField;
            }
            set {
                this.druhPozemkuKodField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhPozemkuKodSpecified {
            get {
                return this.druhPozemkuKodFieldSpecified;
            }
            set {
                this.druhPozemkuKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public KatUzIntType KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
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
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("BonitovanyDil", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public BonitovanyDilType[] BonitovaneDily {
            // Written as a BonitovaneDily wrapper holding BonitovanyDil elements in the CommonTypy
            // namespace. An empty array writes the wrapper with no children, and null entries are
            // skipped because IsNullable is false.
            get {
                return this.bonitovaneDilyField;
            }
            set {
                this.bonitovaneDilyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("ZpusobOchrany", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public ZpusobOchranyType[] ZpusobyOchranyPozemku {
            // Written as a ZpusobyOchranyPozemku wrapper with ZpusobOchrany items in the
            // CommonTypy namespace, following the same rules for null and empty arrays as
            // BonitovaneDily.
            get {
                return this.zpusobyOchranyPozemkuField;
            }
            set {
                this.zpusobyOchranyPozemkuField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieParcelaIntType Geometrie {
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
            // NespravnyUdaj items in the CommonTypy namespace. Null omits the NespravneUdaje
            // wrapper, and null entries are skipped.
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
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1")]
    public partial class BonitovanyDilType {
        
        /// <summary>
        /// Area of this part, optional through vymeraFieldSpecified.
        /// </summary>
        private long vymeraField;
        
        /// <summary>
        /// Set by the serializer when a Vymera element is read; must be set by the caller for
        /// Vymera to be written.
        /// </summary>
        private bool vymeraFieldSpecified;
        
        /// <summary>
        /// No Specified flag, so BonitovanaJednotkaKod is always written; an unset value goes out
        /// as 0.
        /// </summary>
        private int bonitovanaJednotkaKodField;
        
        /// <summary>
        /// Also unflagged, so it is written on every serialization. The element takes the name
        /// IdTranskace from the property.
        /// </summary>
        private long idTranskaceField;
        
        /// <summary>
        /// RizeniId is the only optional member here besides Vymera.
        /// </summary>
        private long rizeniIdField;
        
        /// <summary>
        /// Must be true for RizeniId to be written; a parsed item without RizeniId leaves it false
        /// and RizeniId 0.
        /// </summary>
        private bool rizeniIdFieldSpecified;
        
        /// <remarks/>
        public long Vymera {
            get {
                return this.vymeraField;
            }
            set {
                this.vymeraField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraSpecified {
            get {
                return this.vymeraFieldSpecified;
            }
            set {
                this.vymeraFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int BonitovanaJednotkaKod {
            get {
                return this.bonitovanaJednotkaKodField;
            }
            set {
                this.bonitovanaJednotkaKodField = value;
            }
        }
        
        /// <remarks/>
        public long IdTranskace {
            get {
                return this.idTranskaceField;
            }
            set {
                this.idTranskaceField = value;
            }
        }
        
        /// <remarks/>
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1")]
    public partial class ZpusobOchranyType {
        
        /// <summary>
        /// Kod, TypOchranyKod and IdTransakce have no Specified flags, so all three are always
        /// written and default to 0.
        /// </summary>
        private int kodField;
        
        private int typOchranyKodField;
        
        private long idTransakceField;
        
        /// <summary>
        /// The only optional member of this type, gated by rizeniIdFieldSpecified.
        /// </summary>
        private long rizeniIdField;
        
        /// <summary>
        /// Set to true by the serializer when a RizeniId element is read; leave false to omit
        /// RizeniId on write.
        /// </summary>
        private bool rizeniIdFieldSpecified;
        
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
        public int TypOchranyKod {
            get {
                return this.typOchranyKodField;
            }
            set {
                this.typOchranyKodField = value;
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
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RizeniIdSpecified {
            get {
                return this.rizeniIdFieldSpecified;
            }
            set {
                this.rizeniIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ParcelaIntTypy:v1")]
    public partial class GeometrieParcelaIntType {
        
        /// <summary>
        /// Definition point of the parcel geometry; null omits the element.
        /// </summary>
        private PointPropertyType definicniBodField;
        
        /// <summary>
        /// A single SurfacePropertyType, whereas the MOP and SpravObv geometries use
        /// MultiSurfacePropertyType and add two generalised boundaries.
        /// </summary>
        private SurfacePropertyType originalniHraniceField;
        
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
        public SurfacePropertyType OriginalniHranice {
            get {
                return this.originalniHraniceField;
            }
            set {
                this.originalniHraniceField = value;
            }
        }
    }
}
