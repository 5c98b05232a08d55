namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class Udaj6Type {

        private string kodUdajeField;

        private string nazevField;

        private string popisField;

        private string kratkyNazevField;

        private string dlouhyNazevField;

        private string asciiNazevField;

        private string datovyTypField;

        private string referenceUdajField;

        private string[] seznamPravnichPredpisuField;

        private CharakteristikaPp6Type[] seznamCharakteristikField;

        private string[] seznamDatovychSadField;

        private KontextType[] seznamKontextuField;

        private CiselnikKUdajiType[] seznamCiselnikuKUdajiField;

        private StavRppType stavField;

        private bool stavFieldSpecified;

        /// <remarks/>
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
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
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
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
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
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
        public string ReferenceUdaj {
            get {
                return this.referenceUdajField;
            }
            set {
                this.referenceUdajField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Charakteristika", IsNullable=false)]
        public CharakteristikaPp6Type[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSada", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamDatovychSad {
            get {
                return this.seznamDatovychSadField;
            }
            set {
                this.seznamDatovychSadField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kontext", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public KontextType[] SeznamKontextu {
            get {
                return this.seznamKontextuField;
            }
            set {
                this.seznamKontextuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CiselnikKUdaji", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public CiselnikKUdajiType[] SeznamCiselnikuKUdaji {
            get {
                return this.seznamCiselnikuKUdajiField;
            }
            set {
                this.seznamCiselnikuKUdajiField = value;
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
    public partial class CharakteristikaPp6Type {

        private string nazevCharakteristikyField;

        private string hodnotaCharakteristikyField;

        private string[] seznamPravnichPredpisuField;


        /// <remarks/>
        public string NazevCharakteristiky {
            get {
                return this.nazevCharakteristikyField;
            }
            set {
                this.nazevCharakteristikyField = value;
            }
        }

        /// <remarks/>
        public string HodnotaCharakteristiky {
            get {
                return this.hodnotaCharakteristikyField;
            }
            set {
                this.hodnotaCharakteristikyField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SluzbaVs6Type {

        private string identifikatorField;

        private string typSluzbyField;

        private string nazevField;

        private string popisField;

        private string[] seznamPravnichPredpisuField;

        private string[] seznamSubjektuSluzbyField;

        private string[] seznamCinnostiAgendyField;

        private Poskytovatel2Type[] seznamPoskytovateluField;

        private PoskytovatelStatut2Type[] seznamPoskytovateluStatutField;

        private Ukon2Type[] seznamUkonuField;

        private StavRppType stavField;

        private bool stavFieldSpecified;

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
        public string TypSluzby {
            get {
                return this.typSluzbyField;
            }
            set {
                this.typSluzbyField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektSluzby", IsNullable=false)]
        public string[] SeznamSubjektuSluzby {
            get {
                return this.seznamSubjektuSluzbyField;
            }
            set {
                this.seznamSubjektuSluzbyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamCinnostiAgendy {
            get {
                return this.seznamCinnostiAgendyField;
            }
            set {
                this.seznamCinnostiAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", IsNullable=false)]
        public Poskytovatel2Type[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutPoskytovatel", IsNullable=false)]
        public PoskytovatelStatut2Type[] SeznamPoskytovateluStatut {
            get {
                return this.seznamPoskytovateluStatutField;
            }
            set {
                this.seznamPoskytovateluStatutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public Ukon2Type[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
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
    public partial class Ukon2Type {

        private string identifikatorField;

        private string nazevField;

        private string popisField;

        private string vykonavatelUkonuField;

        private bool jeDigitalniField;

        private bool jeDigitalniFieldSpecified;

        private string[] seznamPravnichPredpisuField;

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
        public string[] SeznamPravnichPredpisu {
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
    public partial class Opravneni6Type {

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

        private string[] seznamPravnichPredpisuField;

        private StavRppType stavField;

        private bool stavFieldSpecified;

        /// <remarks/>
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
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
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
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
        public OpravneniUdajType[] SeznamPristupovanychUdaju {
            get {
                return this.seznamPristupovanychUdajuField;
            }
            set {
                this.seznamPristupovanychUdajuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatOvm {
            get {
                return this.seznamRoliKatOvmField;
            }
            set {
                this.seznamRoliKatOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatSpuu {
            get {
                return this.seznamRoliKatSpuuField;
            }
            set {
                this.seznamRoliKatSpuuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliSpuu {
            get {
                return this.seznamRoliSpuuField;
            }
            set {
                this.seznamRoliSpuuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliOvm {
            get {
                return this.seznamRoliOvmField;
            }
            set {
                this.seznamRoliOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutRole", IsNullable=false)]
        public OvmCinnostType[] SeznamStatutuRole {
            get {
                return this.seznamStatutuRoleField;
            }
            set {
                this.seznamStatutuRoleField = value;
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
}
