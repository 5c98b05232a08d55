namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieOvm3Type {
        
        private string identifikatorKategorieOvmField;
        
        private string identifikatorOvmEditoraField;
        
        private string nazevField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime datumPrimarnihoZapisuField;
        
        private UstanoveniPpType[] seznamDefinicPpField;
        
        private UstanoveniPpType[] seznamSlozeniPpField;
        
        private OvmVKategorii2Type[] seznamOvmVKategoriiField;
        
        private StavRppType stavKategorieField;
        
        private bool stavKategorieFieldSpecified;
        
        private StavRppType stavPpDefiniceField;
        
        private bool stavPpDefiniceFieldSpecified;
        
        private StavRppType stavPpSlozeniField;
        
        private bool stavPpSlozeniFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorKategorieOvm {
            get {
                return this.identifikatorKategorieOvmField;
            }
            set {
                this.identifikatorKategorieOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmEditora {
            get {
                return this.identifikatorOvmEditoraField;
            }
            set {
                this.identifikatorOvmEditoraField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyEditora {
            get {
                return this.kodAgendyEditoraField;
            }
            set {
                this.kodAgendyEditoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPrimarnihoZapisu {
            get {
                return this.datumPrimarnihoZapisuField;
            }
            set {
                this.datumPrimarnihoZapisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DefinicePp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamDefinicPp {
            get {
                return this.seznamDefinicPpField;
            }
            set {
                this.seznamDefinicPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SlozeniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamSlozeniPp {
            get {
                return this.seznamSlozeniPpField;
            }
            set {
                this.seznamSlozeniPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OvmVKategorii", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OvmVKategorii2Type[] SeznamOvmVKategorii {
            get {
                return this.seznamOvmVKategoriiField;
            }
            set {
                this.seznamOvmVKategoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie {
            get {
                return this.stavKategorieField;
            }
            set {
                this.stavKategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavKategorieSpecified {
            get {
                return this.stavKategorieFieldSpecified;
            }
            set {
                this.stavKategorieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpDefinice {
            get {
                return this.stavPpDefiniceField;
            }
            set {
                this.stavPpDefiniceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpDefiniceSpecified {
            get {
                return this.stavPpDefiniceFieldSpecified;
            }
            set {
                this.stavPpDefiniceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpSlozeni {
            get {
                return this.stavPpSlozeniField;
            }
            set {
                this.stavPpSlozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpSlozeniSpecified {
            get {
                return this.stavPpSlozeniFieldSpecified;
            }
            set {
                this.stavPpSlozeniFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieSpuu3Type {
        
        private string identifáikatorKategorieSpuuField;
        
        private string identifikatorOvmEditoraField;
        
        private string nazevField;
        
        private string kodAgendyEditoraField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private System.DateTime datumPrimarnihoZapisuField;
        
        private UstanoveniPpType[] seznamDefinicPpField;
        
        private UstanoveniPpType[] seznamSlozeniPpField;
        
        private SpuuVKategorii2Type[] seznamSpuuVKategoriiField;
        
        private StavRppType stavKategorieField;
        
        private bool stavKategorieFieldSpecified;
        
        private StavRppType stavPpDefiniceField;
        
        private bool stavPpDefiniceFieldSpecified;
        
        private StavRppType stavPpSlozeniField;
        
        private bool stavPpSlozeniFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifáikatorKategorieSpuu {
            get {
                return this.identifáikatorKategorieSpuuField;
            }
            set {
                this.identifáikatorKategorieSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmEditora {
            get {
                return this.identifikatorOvmEditoraField;
            }
            set {
                this.identifikatorOvmEditoraField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyEditora {
            get {
                return this.kodAgendyEditoraField;
            }
            set {
                this.kodAgendyEditoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPrimarnihoZapisu {
            get {
                return this.datumPrimarnihoZapisuField;
            }
            set {
                this.datumPrimarnihoZapisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DefinicePp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamDefinicPp {
            get {
                return this.seznamDefinicPpField;
            }
            set {
                this.seznamDefinicPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SlozeniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamSlozeniPp {
            get {
                return this.seznamSlozeniPpField;
            }
            set {
                this.seznamSlozeniPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SpuuVKategorii", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public SpuuVKategorii2Type[] SeznamSpuuVKategorii {
            get {
                return this.seznamSpuuVKategoriiField;
            }
            set {
                this.seznamSpuuVKategoriiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie {
            get {
                return this.stavKategorieField;
            }
            set {
                this.stavKategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavKategorieSpecified {
            get {
                return this.stavKategorieFieldSpecified;
            }
            set {
                this.stavKategorieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpDefinice {
            get {
                return this.stavPpDefiniceField;
            }
            set {
                this.stavPpDefiniceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpDefiniceSpecified {
            get {
                return this.stavPpDefiniceFieldSpecified;
            }
            set {
                this.stavPpDefiniceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPpSlozeni {
            get {
                return this.stavPpSlozeniField;
            }
            set {
                this.stavPpSlozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpSlozeniSpecified {
            get {
                return this.stavPpSlozeniFieldSpecified;
            }
            set {
                this.stavPpSlozeniFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisAgendu6DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisAgendu6DataResponseType : RppDotazyDataResponseAbstractType {
        
        private string kodAgendyField;
        
        private string nazevField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private bool maSluzbyVsField;
        
        private bool maSluzbyVsFieldSpecified;
        
        private bool maUdajeField;
        
        private bool maUdajeFieldSpecified;
        
        private string registrujiciOvmField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniField;
        
        private string[] seznamPovolenychOvmField;
        
        private string[] seznamPovolenychSpuuField;
        
        private string[] seznamPovolenychKatOvmField;
        
        private string[] seznamPovolenychKatSpuuField;
        
        private StatutOvmType[] seznamStatutuPovolenychOvmField;
        
        private PrurezCinnostType[] seznamPrurezovychCinnostiField;
        
        private Cinnost6Type[] seznamCinnostiField;
        
        private Role6Type[] seznamRoliField;

        private RoleGlIs6Type[] seznamRoliGlIsField;

        private ObjektUdaj6Type[] seznamObjektuSubjektuUdajuField;
        
        private SluzbaVs6Type[] seznamSluzebVSField;
        
        private Opravneni6Type[] seznamOpravneniPristupuField;
        
        private StavRppType stavPpField;
        
        private bool stavPpFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaSluzbyVs {
            get {
                return this.maSluzbyVsField;
            }
            set {
                this.maSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaSluzbyVsSpecified {
            get {
                return this.maSluzbyVsFieldSpecified;
            }
            set {
                this.maSluzbyVsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaUdaje {
            get {
                return this.maUdajeField;
            }
            set {
                this.maUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaUdajeSpecified {
            get {
                return this.maUdajeFieldSpecified;
            }
            set {
                this.maUdajeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string RegistrujiciOvm {
            get {
                return this.registrujiciOvmField;
            }
            set {
                this.registrujiciOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveni {
            get {
                return this.seznamUstanoveniField;
            }
            set {
                this.seznamUstanoveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOvm", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPovolenychOvm {
            get {
                return this.seznamPovolenychOvmField;
            }
            set {
                this.seznamPovolenychOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenySpuu", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPovolenychSpuu {
            get {
                return this.seznamPovolenychSpuuField;
            }
            set {
                this.seznamPovolenychSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPovolenychKatOvm {
            get {
                return this.seznamPovolenychKatOvmField;
            }
            set {
                this.seznamPovolenychKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPovolenychKatSpuu {
            get {
                return this.seznamPovolenychKatSpuuField;
            }
            set {
                this.seznamPovolenychKatSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutPovoleneOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public StatutOvmType[] SeznamStatutuPovolenychOvm {
            get {
                return this.seznamStatutuPovolenychOvmField;
            }
            set {
                this.seznamStatutuPovolenychOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PrurezovaCinnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PrurezCinnostType[] SeznamPrurezovychCinnosti {
            get {
                return this.seznamPrurezovychCinnostiField;
            }
            set {
                this.seznamPrurezovychCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Cinnost6Type[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Role6Type[] SeznamRoli {
            get {
                return this.seznamRoliField;
            }
            set {
                this.seznamRoliField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleGlIs", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleGlIs6Type[] SeznamRoliGlIs {
            get {
                return this.seznamRoliGlIsField;
            }
            set {
                this.seznamRoliGlIsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektSubjektUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public ObjektUdaj6Type[] SeznamObjektuSubjektuUdaju {
            get {
                return this.seznamObjektuSubjektuUdajuField;
            }
            set {
                this.seznamObjektuSubjektuUdajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaVs", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public SluzbaVs6Type[] SeznamSluzebVS {
            get {
                return this.seznamSluzebVSField;
            }
            set {
                this.seznamSluzebVSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Opravneni6Type[] SeznamOpravneniPristupu {
            get {
                return this.seznamOpravneniPristupuField;
            }
            set {
                this.seznamOpravneniPristupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPp {
            get {
                return this.stavPpField;
            }
            set {
                this.stavPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpSpecified {
            get {
                return this.stavPpFieldSpecified;
            }
            set {
                this.stavPpFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PrurezCinnostType {
        
        private string kodPrurezCinnostiField;
        
        private string nazevField;
        
        private string popisField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private PrurezOpravneniType[] seznamOpravneniField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodPrurezCinnosti {
            get {
                return this.kodPrurezCinnostiField;
            }
            set {
                this.kodPrurezCinnostiField = value;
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
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Opravneni", IsNullable=false)]
        public PrurezOpravneniType[] SeznamOpravneni {
            get {
                return this.seznamOpravneniField;
            }
            set {
                this.seznamOpravneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PrurezOpravneniType {
        
        private string kodPrurezOpravneniField;
        
        private string kodAgendyPoskytujiciField;
        
        private string typOpravneniField;
        
        private string textZduvodneniField;
        
        private OpravneniUdajType[] seznamPristupovaneUdajeField;
        
        private string[] seznamPravnichPredpisuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        /// <remarks/>
        public string TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
            }
        }
        
        /// <remarks/>
        public string TextZduvodneni {
            get {
                return this.textZduvodneniField;
            }
            set {
                this.textZduvodneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PristupovanyUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public OpravneniUdajType[] SeznamPristupovaneUdaje {
            get {
                return this.seznamPristupovaneUdajeField;
            }
            set {
                this.seznamPristupovaneUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class Cinnost6Type {
        
        private string kodField;
        
        private string kodPrurezCinnostiField;
        
        private string nazevField;
        
        private string popisField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private bool vykonCinnostiField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodPrurezCinnosti {
            get {
                return this.kodPrurezCinnostiField;
            }
            set {
                this.kodPrurezCinnostiField = value;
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
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool VykonCinnosti {
            get {
                return this.vykonCinnostiField;
            }
            set {
                this.vykonCinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class ObjektUdaj6Type {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private int kodAisField;
        
        private bool kodAisFieldSpecified;
        
        private string kratkyNazevField;
        
        private string asciiNazevField;
        
        private string dlouhyNazevField;
        
        private string datovyTypField;
        
        private string notifikaceField;

        private string[] seznamPravnichPredpisuField;
        
        private Udaj6Type[] seznamUdajuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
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
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        /// <remarks/>
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        /// <remarks/>
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        /// <remarks/>
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        /// <remarks/>
        public string Notifikace {
            get {
                return this.notifikaceField;
            }
            set {
                this.notifikaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaje", IsNullable=false)]
        public Udaj6Type[] SeznamUdaju {
            get {
                return this.seznamUdajuField;
            }
            set {
                this.seznamUdajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
}
