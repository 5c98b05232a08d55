namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class StatutOvmType {
        
        private string identifikatorOvmField;
        
        private bool odabranoeField;
        
        private bool odabranoeFieldSpecified;
        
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
        public bool Odabranoe {
            get {
                return this.odabranoeField;
            }
            set {
                this.odabranoeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdabranoeSpecified {
            get {
                return this.odabranoeFieldSpecified;
            }
            set {
                this.odabranoeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PrurezCinnost7Type {
        
        private string kodPrurezCinnostiField;
        
        private string nazevField;
        
        private string popisField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private PrurezOpravneni7Type[] seznamOpravneniField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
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
        public PrurezOpravneni7Type[] SeznamOpravneni {
            get {
                return this.seznamOpravneniField;
            }
            set {
                this.seznamOpravneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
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
    public partial class PrurezOpravneni7Type {
        
        private string kodPrurezOpravneniField;
        
        private string kodAgendyPoskytujiciField;
        
        private string typOpravneniField;
        
        private string textZduvodneniField;
        
        private OpravneniUdajType[] seznamPristupovaneUdajeField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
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
    public partial class Cinnost7Type {
        
        private string kodField;
        
        private string kodPrurezCinnostiField;
        
        private string nazevField;
        
        private string popisField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private bool vykonCinnostiField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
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
    public partial class Ukon3Type {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string popisField;
        
        private string vykonavatelUkonuField;
        
        private bool jeDigitalniField;
        
        private bool jeDigitalniFieldSpecified;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private string[] seznamFaziUkonuField;
        
        private Kanal2Type[] seznamKanaluField;
        
        /// <remarks/>
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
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
        public string VykonavatelUkonu {
            get {
                return this.vykonavatelUkonuField;
            }
            set {
                this.vykonavatelUkonuField = value;
            }
        }
        
        /// <remarks/>
        public bool JeDigitalni {
            get {
                return this.jeDigitalniField;
            }
            set {
                this.jeDigitalniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeDigitalniSpecified {
            get {
                return this.jeDigitalniFieldSpecified;
            }
            set {
                this.jeDigitalniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FazeUkonu", IsNullable=false)]
        public string[] SeznamFaziUkonu {
            get {
                return this.seznamFaziUkonuField;
            }
            set {
                this.seznamFaziUkonuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kanal", IsNullable=false)]
        public Kanal2Type[] SeznamKanalu {
            get {
                return this.seznamKanaluField;
            }
            set {
                this.seznamKanaluField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class Kanal2Type {
        
        private string typKanaluField;
        
        private string urovenDuveryField;
        
        private string elOvereniFyzTotoznostiField;
        
        private string[] seznamPoskytovateluOvmField;
        
        private string[] seznamPoskytovateluKategorieOvmField;
        
        private string[] seznamPoskytovatelOvmStatutField;
        
        /// <remarks/>
        public string TypKanalu {
            get {
                return this.typKanaluField;
            }
            set {
                this.typKanaluField = value;
            }
        }
        
        /// <remarks/>
        public string UrovenDuvery {
            get {
                return this.urovenDuveryField;
            }
            set {
                this.urovenDuveryField = value;
            }
        }
        
        /// <remarks/>
        public string ElOvereniFyzTotoznosti {
            get {
                return this.elOvereniFyzTotoznostiField;
            }
            set {
                this.elOvereniFyzTotoznostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PoskytovatelOvm", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPoskytovateluOvm {
            get {
                return this.seznamPoskytovateluOvmField;
            }
            set {
                this.seznamPoskytovateluOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PoskytovatelKategorieOvm", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPoskytovateluKategorieOvm {
            get {
                return this.seznamPoskytovateluKategorieOvmField;
            }
            set {
                this.seznamPoskytovateluKategorieOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PoskytovatelOvmStatut", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPoskytovatelOvmStatut {
            get {
                return this.seznamPoskytovatelOvmStatutField;
            }
            set {
                this.seznamPoskytovatelOvmStatutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PracovisteOvm2Type {
        
        private string identifikatorOvmField;
        
        private bool neposkytujiField;
        
        private bool neposkytujiFieldSpecified;
        
        private bool prevedenoField;
        
        private bool prevedenoFieldSpecified;
        
        private PracovisteVypisType[] seznamPracovisteField;
        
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
        public bool Neposkytuji {
            get {
                return this.neposkytujiField;
            }
            set {
                this.neposkytujiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeposkytujiSpecified {
            get {
                return this.neposkytujiFieldSpecified;
            }
            set {
                this.neposkytujiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Prevedeno {
            get {
                return this.prevedenoField;
            }
            set {
                this.prevedenoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrevedenoSpecified {
            get {
                return this.prevedenoFieldSpecified;
            }
            set {
                this.prevedenoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracoviste {
            get {
                return this.seznamPracovisteField;
            }
            set {
                this.seznamPracovisteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PracovisteVypisType {
        
        private int odkazRuianField;
        
        private bool odkazRuianFieldSpecified;
        
        private string adresaTextemField;
        
        private int kodStatuField;
        
        private bool kodStatuFieldSpecified;
        
        private string nazevStatuField;
        
        private System.DateTime vykonOdField;
        
        private System.DateTime vykonDoField;
        
        private bool vykonDoFieldSpecified;
        
        private StavRppType stavField;
        
        /// <remarks/>
        public int OdkazRuian {
            get {
                return this.odkazRuianField;
            }
            set {
                this.odkazRuianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdkazRuianSpecified {
            get {
                return this.odkazRuianFieldSpecified;
            }
            set {
                this.odkazRuianFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AdresaTextem {
            get {
                return this.adresaTextemField;
            }
            set {
                this.adresaTextemField = value;
            }
        }
        
        /// <remarks/>
        public int KodStatu {
            get {
                return this.kodStatuField;
            }
            set {
                this.kodStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodStatuSpecified {
            get {
                return this.kodStatuFieldSpecified;
            }
            set {
                this.kodStatuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NazevStatu {
            get {
                return this.nazevStatuField;
            }
            set {
                this.nazevStatuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VykonOd {
            get {
                return this.vykonOdField;
            }
            set {
                this.vykonOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VykonDo {
            get {
                return this.vykonDoField;
            }
            set {
                this.vykonDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VykonDoSpecified {
            get {
                return this.vykonDoFieldSpecified;
            }
            set {
                this.vykonDoFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class Role6Type {
        
        private RoleSubjektuType roleOvmField;
        
        private RoleSubjektuType roleSpuuField;
        
        private RoleSubjektuType roleKategorieOvmField;
        
        private RoleSubjektuType roleKategorieSpuuField;
        
        private StatutRoleType statutRoleField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        public RoleSubjektuType RoleOvm {
            get {
                return this.roleOvmField;
            }
            set {
                this.roleOvmField = value;
            }
        }
        
        /// <remarks/>
        public RoleSubjektuType RoleSpuu {
            get {
                return this.roleSpuuField;
            }
            set {
                this.roleSpuuField = value;
            }
        }
        
        /// <remarks/>
        public RoleSubjektuType RoleKategorieOvm {
            get {
                return this.roleKategorieOvmField;
            }
            set {
                this.roleKategorieOvmField = value;
            }
        }
        
        /// <remarks/>
        public RoleSubjektuType RoleKategorieSpuu {
            get {
                return this.roleKategorieSpuuField;
            }
            set {
                this.roleKategorieSpuuField = value;
            }
        }
        
        /// <remarks/>
        public StatutRoleType StatutRole {
            get {
                return this.statutRoleField;
            }
            set {
                this.statutRoleField = value;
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
    public partial class StatutRoleType {
        
        private OvmCinnostType roleField;
        
        private bool odebranoField;
        
        private bool odebranoFieldSpecified;
        
        /// <remarks/>
        public OvmCinnostType Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
            }
        }
    }
}
