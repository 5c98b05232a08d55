namespace Telvovio.Iszr.Interface {
    using Telvovio.Iszr.Interface;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RoleGlIs6Type {
        
        private RoleSubjektuType roleOvmField;
        
        private RoleSubjektuType roleSpuuField;

        private RoleSubjektuType roleKategorieOvmField;

        private RoleSubjektuType roleKategorieSpuuField;

        private OvmCinnostType statutRoleField;

        private AisStavType[] seznamKoduAisField;
        
        public RoleSubjektuType RoleOvm {
            get {
                return this.roleOvmField;
            }
            set {
                this.roleOvmField = value;
            }
        }
        
        public RoleSubjektuType RoleSpuu {
            get {
                return this.roleSpuuField;
            }
            set {
                this.roleSpuuField = value;
            }
        }
        
        public RoleSubjektuType RoleKategorieOvm {
            get {
                return this.roleKategorieOvmField;
            }
            set {
                this.roleKategorieOvmField = value;
            }
        }
        
        public RoleSubjektuType RoleKategorieSpuu {
            get {
                return this.roleKategorieSpuuField;
            }
            set {
                this.roleKategorieSpuuField = value;
            }
        }

        public OvmCinnostType StatutRole {
            get {
                return this.statutRoleField;
            }
            set {
                this.statutRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodAis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public AisStavType[] SeznamKoduAis {
            get {
                return this.seznamKoduAisField;
            }
            set {
                this.seznamKoduAisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObjektUdaj7Type {
        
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
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private Udaj7Type[] seznamUdajuField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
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
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }
        
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        public string Notifikace {
            get {
                return this.notifikaceField;
            }
            set {
                this.notifikaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaje", IsNullable=false)]
        public Udaj7Type[] SeznamUdaju {
            get {
                return this.seznamUdajuField;
            }
            set {
                this.seznamUdajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Udaj7Type {
        
        private string kodUdajeField;
        
        private string nazevField;
        
        private string popisField;
        
        private string kratkyNazevField;
        
        private string dlouhyNazevField;
        
        private string asciiNazevField;
        
        private string datovyTypField;
        
        private string referenceUdajField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private CharakteristikaPpEselType[] seznamCharakteristikField;
        
        private string[] seznamDatovychSadField;
        
        private KontextType[] seznamKontextuField;
        
        private CiselnikKUdajiType[] seznamCiselnikuKUdajiField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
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
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        public string ReferenceUdaj {
            get {
                return this.referenceUdajField;
            }
            set {
                this.referenceUdajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Charakteristika", IsNullable=false)]
        public CharakteristikaPpEselType[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSada", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamDatovychSad {
            get {
                return this.seznamDatovychSadField;
            }
            set {
                this.seznamDatovychSadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kontext", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public KontextType[] SeznamKontextu {
            get {
                return this.seznamKontextuField;
            }
            set {
                this.seznamKontextuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CiselnikKUdaji", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public CiselnikKUdajiType[] SeznamCiselnikuKUdaji {
            get {
                return this.seznamCiselnikuKUdajiField;
            }
            set {
                this.seznamCiselnikuKUdajiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SluzbaVs7Type {
        
        private string identifikatorField;
        
        private string typSluzbyField;
        
        private string nazevField;
        
        private string popisField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private string[] seznamSubjektuSluzbyField;
        
        private string[] seznamCinnostiAgendyField;
        
        private Poskytovatel2Type[] seznamPoskytovateluField;
        
        private PoskytovatelStatut2Type[] seznamPoskytovateluStatutField;
        
        private Ukon3Type[] seznamUkonuField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string TypSluzby {
            get {
                return this.typSluzbyField;
            }
            set {
                this.typSluzbyField = value;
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
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektSluzby", IsNullable=false)]
        public string[] SeznamSubjektuSluzby {
            get {
                return this.seznamSubjektuSluzbyField;
            }
            set {
                this.seznamSubjektuSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false, DataType="NMTOKEN")]
        public string[] SeznamCinnostiAgendy {
            get {
                return this.seznamCinnostiAgendyField;
            }
            set {
                this.seznamCinnostiAgendyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", IsNullable=false)]
        public Poskytovatel2Type[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutPoskytovatel", IsNullable=false)]
        public PoskytovatelStatut2Type[] SeznamPoskytovateluStatut {
            get {
                return this.seznamPoskytovateluStatutField;
            }
            set {
                this.seznamPoskytovateluStatutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public Ukon3Type[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Opravneni7Type {
        
        private string kodOpravneniField;
        
        private string kodAgendyPoskytujiciField;
        
        private string kodPrurezOpravneniField;
        
        private string typOpravneniField;
        
        private string textZduvodneniField;
        
        private OpravneniUdajType[] seznamPristupovanychUdajuField;
        
        private RoleSubjektuType[] seznamRoliKatOvmField;
        
        private RoleSubjektuType[] seznamRoliKatSpuuField;
        
        private RoleSubjektuType[] seznamRoliSpuuField;
        
        private RoleSubjektuType[] seznamRoliOvmField;
        
        private OvmCinnostType[] seznamStatutuRoleField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
            }
        }
        
        public string TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
            }
        }
        
        public string TextZduvodneni {
            get {
                return this.textZduvodneniField;
            }
            set {
                this.textZduvodneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PristupovanyUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public OpravneniUdajType[] SeznamPristupovanychUdaju {
            get {
                return this.seznamPristupovanychUdajuField;
            }
            set {
                this.seznamPristupovanychUdajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatOvm {
            get {
                return this.seznamRoliKatOvmField;
            }
            set {
                this.seznamRoliKatOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatSpuu {
            get {
                return this.seznamRoliKatSpuuField;
            }
            set {
                this.seznamRoliKatSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliSpuu {
            get {
                return this.seznamRoliSpuuField;
            }
            set {
                this.seznamRoliSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliOvm {
            get {
                return this.seznamRoliOvmField;
            }
            set {
                this.seznamRoliOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutRole", IsNullable=false)]
        public OvmCinnostType[] SeznamStatutuRole {
            get {
                return this.seznamStatutuRoleField;
            }
            set {
                this.seznamStatutuRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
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
