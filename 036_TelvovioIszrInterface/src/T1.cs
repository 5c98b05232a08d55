namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class OvmVKategorii2Type {
        
        private string identifikatorOvmField;
        
        private System.DateTime zarazeniOdField;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UstanoveniPpEselOstType {
        
        private TypPravnihoPredpisuType typPPField;
        
        private string eliEselField;
        
        private string cisloPravPredpisuOstField;
        
        private int rokPravPredpisuOstField;
        
        private bool rokPravPredpisuOstFieldSpecified;
        
        private string nazevPravPredpisuOstField;
        
        private System.DateTime datumUcinnostiOstField;
        
        private bool datumUcinnostiOstFieldSpecified;
        
        private string clanekOstField;
        
        private string odstavecOstField;
        
        private string pismenoOstField;
        
        private string bodOstField;
        
        private string podbodOstField;
        
        /// <remarks/>
        public TypPravnihoPredpisuType TypPP {
            get {
                return this.typPPField;
            }
            set {
                this.typPPField = value;
            }
        }
        
        /// <remarks/>
        public string EliEsel {
            get {
                return this.eliEselField;
            }
            set {
                this.eliEselField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPravPredpisuOst {
            get {
                return this.cisloPravPredpisuOstField;
            }
            set {
                this.cisloPravPredpisuOstField = value;
            }
        }
        
        /// <remarks/>
        public int RokPravPredpisuOst {
            get {
                return this.rokPravPredpisuOstField;
            }
            set {
                this.rokPravPredpisuOstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokPravPredpisuOstSpecified {
            get {
                return this.rokPravPredpisuOstFieldSpecified;
            }
            set {
                this.rokPravPredpisuOstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NazevPravPredpisuOst {
            get {
                return this.nazevPravPredpisuOstField;
            }
            set {
                this.nazevPravPredpisuOstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUcinnostiOst {
            get {
                return this.datumUcinnostiOstField;
            }
            set {
                this.datumUcinnostiOstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUcinnostiOstSpecified {
            get {
                return this.datumUcinnostiOstFieldSpecified;
            }
            set {
                this.datumUcinnostiOstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ClanekOst {
            get {
                return this.clanekOstField;
            }
            set {
                this.clanekOstField = value;
            }
        }
        
        /// <remarks/>
        public string OdstavecOst {
            get {
                return this.odstavecOstField;
            }
            set {
                this.odstavecOstField = value;
            }
        }
        
        /// <remarks/>
        public string PismenoOst {
            get {
                return this.pismenoOstField;
            }
            set {
                this.pismenoOstField = value;
            }
        }
        
        /// <remarks/>
        public string BodOst {
            get {
                return this.bodOstField;
            }
            set {
                this.bodOstField = value;
            }
        }
        
        /// <remarks/>
        public string PodbodOst {
            get {
                return this.podbodOstField;
            }
            set {
                this.podbodOstField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class KategorieSpuuZmenaType {
        
        private string identifikatorOvmEditoraField;
        
        private string kodAgendyEditoraField;
        
        private string kodKategorieSpuuField;
        
        private string nazevField;
        
        private System.DateTime datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private SpuuVKategorii2Type[] seznamSpuuVKategoriiField;
        
        private UstanoveniPpEselOstType[] seznamDefinicePpEselField;
        
        private UstanoveniPpEselOstType[] seznamSlozeniPpEselField;
        
        private StavRppType stavDatumVznikuField;
        
        private bool stavDatumVznikuFieldSpecified;
        
        private StavRppType stavDatumZanikuField;
        
        private bool stavDatumZanikuFieldSpecified;
        
        private StavRppType stavKategorieField;
        
        private bool stavKategorieFieldSpecified;
        
        private StavRppType stavDefinicePpEselField;
        
        private bool stavDefinicePpEselFieldSpecified;
        
        private StavRppType stavSlozeniPpEselField;
        
        private bool stavSlozeniPpEselFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorieSpuu {
            get {
                return this.kodKategorieSpuuField;
            }
            set {
                this.kodKategorieSpuuField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("DefinicePpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamDefinicePpEsel {
            get {
                return this.seznamDefinicePpEselField;
            }
            set {
                this.seznamDefinicePpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SlozeniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamSlozeniPpEsel {
            get {
                return this.seznamSlozeniPpEselField;
            }
            set {
                this.seznamSlozeniPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumVzniku {
            get {
                return this.stavDatumVznikuField;
            }
            set {
                this.stavDatumVznikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumVznikuSpecified {
            get {
                return this.stavDatumVznikuFieldSpecified;
            }
            set {
                this.stavDatumVznikuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumZaniku {
            get {
                return this.stavDatumZanikuField;
            }
            set {
                this.stavDatumZanikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumZanikuSpecified {
            get {
                return this.stavDatumZanikuFieldSpecified;
            }
            set {
                this.stavDatumZanikuFieldSpecified = value;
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
        public StavRppType stavDefinicePpEsel {
            get {
                return this.stavDefinicePpEselField;
            }
            set {
                this.stavDefinicePpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDefinicePpEselSpecified {
            get {
                return this.stavDefinicePpEselFieldSpecified;
            }
            set {
                this.stavDefinicePpEselFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSlozeniPpEsel {
            get {
                return this.stavSlozeniPpEselField;
            }
            set {
                this.stavSlozeniPpEselField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSlozeniPpEselSpecified {
            get {
                return this.stavSlozeniPpEselFieldSpecified;
            }
            set {
                this.stavSlozeniPpEselFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class SpuuVKategorii2Type {
        
        private string identifikatorSpuuField;
        
        private System.DateTime zarazeniOdField;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSpuu {
            get {
                return this.identifikatorSpuuField;
            }
            set {
                this.identifikatorSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenAgendu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenAgendu", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenAgendu:v1", IsNullable=false)]
    public partial class RppZmenAgenduType : IszrZadostAbstractType {
        
        private RppZmenAgenduTypeZadost zadostField;
        
        /// <remarks/>
        public RppZmenAgenduTypeZadost Zadost {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenAgendu:v1")]
    public partial class RppZmenAgenduTypeZadost {
        
        private RppZmenAgenduDataType rppZmenAgenduDataField;
        
        /// <remarks/>
        public RppZmenAgenduDataType RppZmenAgenduData {
            get {
                return this.rppZmenAgenduDataField;
            }
            set {
                this.rppZmenAgenduDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenAgenduData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData2:v1", IsNullable=false)]
    public partial class RppZmenAgenduDataType {
        
        private string kodAgendyField;
        
        private System.DateTime ukonceniAgendyField;
        
        private bool ukonceniAgendyFieldSpecified;
        
        private AkceSekceType sekcePrurezCinnostField;
        
        private AkceSekceType sekceGlisField;
        
        private AkceSekceType sekceObjektUdajField;
        
        private AkceSekceType sekceSluzbyVsField;
        
        private AkceSekceType sekceStatutField;
        
        private AgendaEditType agendaField;
        
        private MaSluzbyVsType maSluzbyVsField;
        
        private MaUdajType maUdajeField;
        
        private AkceSekceOpravneniType[] seznamSekceOpraveniField;
        
        private UstanoveniPpEselOstType[] seznamUstanoveniField;
        
        private string[] seznamPovolenychOvmField;
        
        private string[] seznamPovolenychSpuuField;
        
        private string[] seznamPovolenychKatOvmField;
        
        private string[] seznamPovolenychKatSpuuField;
        
        private PrurezCinnostEditType[] seznamPrurezovychCinnostiField;
        
        private CinnostEditType[] seznamCinnostiField;
        
        private RoleEditType[] seznamRoliField;
        
        private RoleGlIsEditType[] seznamRoliGlIsField;
        
        private ObjektUdajEditType[] seznamObjektySubjektyField;
        
        private UdajEditType[] seznamUdajuField;
        
        private SluzbaVsEditType[] seznamSluzebVsField;
        
        private OpravneniEditType[] seznamOpravneniPristupuField;
        
        private StatutPovOvmEditType[] seznamStatutuPovoleneOvmField;
        
        private StatutRoleEditType[] seznamStatutuRoleField;
        
        private StatutRoleGlIsEditType[] seznamStatutuRoleGlIsField;
        
        private StatutSluzbyVsEditType[] seznamStatutuSluzbyVsField;
        
        private StatutOpravneniEditType[] seznamStatutuOpraveniField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UkonceniAgendy {
            get {
                return this.ukonceniAgendyField;
            }
            set {
                this.ukonceniAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UkonceniAgendySpecified {
            get {
                return this.ukonceniAgendyFieldSpecified;
            }
            set {
                this.ukonceniAgendyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AkceSekceType SekcePrurezCinnost {
            get {
                return this.sekcePrurezCinnostField;
            }
            set {
                this.sekcePrurezCinnostField = value;
            }
        }
        
        /// <remarks/>
        public AkceSekceType SekceGlis {
            get {
                return this.sekceGlisField;
            }
            set {
                this.sekceGlisField = value;
            }
        }
        
        /// <remarks/>
        public AkceSekceType SekceObjektUdaj {
            get {
                return this.sekceObjektUdajField;
            }
            set {
                this.sekceObjektUdajField = value;
            }
        }
        
        /// <remarks/>
        public AkceSekceType SekceSluzbyVs {
            get {
                return this.sekceSluzbyVsField;
            }
            set {
                this.sekceSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        public AkceSekceType SekceStatut {
            get {
                return this.sekceStatutField;
            }
            set {
                this.sekceStatutField = value;
            }
        }
        
        /// <remarks/>
        public AgendaEditType Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        /// <remarks/>
        public MaSluzbyVsType MaSluzbyVs {
            get {
                return this.maSluzbyVsField;
            }
            set {
                this.maSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        public MaUdajType MaUdaje {
            get {
                return this.maUdajeField;
            }
            set {
                this.maUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SekceOpravneni", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public AkceSekceOpravneniType[] SeznamSekceOpraveni {
            get {
                return this.seznamSekceOpraveniField;
            }
            set {
                this.seznamSekceOpraveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamUstanoveni {
            get {
                return this.seznamUstanoveniField;
            }
            set {
                this.seznamUstanoveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPovolenychOvm {
            get {
                return this.seznamPovolenychOvmField;
            }
            set {
                this.seznamPovolenychOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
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
        [System.Xml.Serialization.XmlArrayItemAttribute("PrurezovaCinnost", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public PrurezCinnostEditType[] SeznamPrurezovychCinnosti {
            get {
                return this.seznamPrurezovychCinnostiField;
            }
            set {
                this.seznamPrurezovychCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public CinnostEditType[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public RoleEditType[] SeznamRoli {
            get {
                return this.seznamRoliField;
            }
            set {
                this.seznamRoliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleGlIs", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public RoleGlIsEditType[] SeznamRoliGlIs {
            get {
                return this.seznamRoliGlIsField;
            }
            set {
                this.seznamRoliGlIsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektSubjekt", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public ObjektUdajEditType[] SeznamObjektySubjekty {
            get {
                return this.seznamObjektySubjektyField;
            }
            set {
                this.seznamObjektySubjektyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UdajEditType[] SeznamUdaju {
            get {
                return this.seznamUdajuField;
            }
            set {
                this.seznamUdajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaVs", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public SluzbaVsEditType[] SeznamSluzebVs {
            get {
                return this.seznamSluzebVsField;
            }
            set {
                this.seznamSluzebVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public OpravneniEditType[] SeznamOpravneniPristupu {
            get {
                return this.seznamOpravneniPristupuField;
            }
            set {
                this.seznamOpravneniPristupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutPovoleneOvm", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public StatutPovOvmEditType[] SeznamStatutuPovoleneOvm {
            get {
                return this.seznamStatutuPovoleneOvmField;
            }
            set {
                this.seznamStatutuPovoleneOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutRole", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public StatutRoleEditType[] SeznamStatutuRole {
            get {
                return this.seznamStatutuRoleField;
            }
            set {
                this.seznamStatutuRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutRoleGlIs", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public StatutRoleGlIsEditType[] SeznamStatutuRoleGlIs {
            get {
                return this.seznamStatutuRoleGlIsField;
            }
            set {
                this.seznamStatutuRoleGlIsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutSluzbyVs", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public StatutSluzbyVsEditType[] SeznamStatutuSluzbyVs {
            get {
                return this.seznamStatutuSluzbyVsField;
            }
            set {
                this.seznamStatutuSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutOpraveni", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public StatutOpravneniEditType[] SeznamStatutuOpraveni {
            get {
                return this.seznamStatutuOpraveniField;
            }
            set {
                this.seznamStatutuOpraveniField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class AkceSekceType {
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
    }
}
