namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdresaPolozkovaType", Namespace="urn:cz:isvs:ruian:schemas:CtiAdresa:v2")]
    public partial class AdresaPolozkovaType1 {
        private int okresKodField;
        
        private bool okresKodFieldSpecified;
        
        private string okresNazevField;
        
        private int obecKodField;
        
        private bool obecKodFieldSpecified;
        
        private string obecNazevField;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private string castObceNazevField;
        
        private int uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private string uliceNazevField;
        
        private int postaKodField;
        
        private bool postaKodFieldSpecified;
        
        private string postaNazevField;
        
        private int stavebniObjektKodField;
        
        private bool stavebniObjektKodFieldSpecified;
        
        private int adresniMistoKodField;
        
        private bool adresniMistoKodFieldSpecified;
        
        private int typCislaDomovnihoKodField;
        
        private bool typCislaDomovnihoKodFieldSpecified;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private int obvodPrahyKodField;
        
        private bool obvodPrahyKodFieldSpecified;
        
        private string obvodPrahyNazevField;
        
        /// <remarks/>
        public int OkresKod {
            get {
                return this.okresKodField;
            }
            set {
                this.okresKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OkresKodSpecified {
            get {
                return this.okresKodFieldSpecified;
            }
            set {
                this.okresKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OkresNazev {
            get {
                return this.okresNazevField;
            }
            set {
                this.okresNazevField = value;
            }
        }
        
        /// <remarks/>
        public int ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObecKodSpecified {
            get {
                return this.obecKodFieldSpecified;
            }
            set {
                this.obecKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ObecNazev {
            get {
                return this.obecNazevField;
            }
            set {
                this.obecNazevField = value;
            }
        }
        
        /// <remarks/>
        public int CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CastObceNazev {
            get {
                return this.castObceNazevField;
            }
            set {
                this.castObceNazevField = value;
            }
        }
        
        /// <remarks/>
        public int UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UliceKodSpecified {
            get {
                return this.uliceKodFieldSpecified;
            }
            set {
                this.uliceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string UliceNazev {
            get {
                return this.uliceNazevField;
            }
            set {
                this.uliceNazevField = value;
            }
        }
        
        /// <remarks/>
        public int PostaKod {
            get {
                return this.postaKodField;
            }
            set {
                this.postaKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostaKodSpecified {
            get {
                return this.postaKodFieldSpecified;
            }
            set {
                this.postaKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PostaNazev {
            get {
                return this.postaNazevField;
            }
            set {
                this.postaNazevField = value;
            }
        }
        
        /// <remarks/>
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StavebniObjektKodSpecified {
            get {
                return this.stavebniObjektKodFieldSpecified;
            }
            set {
                this.stavebniObjektKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdresniMistoKodSpecified {
            get {
                return this.adresniMistoKodFieldSpecified;
            }
            set {
                this.adresniMistoKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int TypCislaDomovnihoKod {
            get {
                return this.typCislaDomovnihoKodField;
            }
            set {
                this.typCislaDomovnihoKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCislaDomovnihoKodSpecified {
            get {
                return this.typCislaDomovnihoKodFieldSpecified;
            }
            set {
                this.typCislaDomovnihoKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        public int ObvodPrahyKod {
            get {
                return this.obvodPrahyKodField;
            }
            set {
                this.obvodPrahyKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObvodPrahyKodSpecified {
            get {
                return this.obvodPrahyKodFieldSpecified;
            }
            set {
                this.obvodPrahyKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ObvodPrahyNazev {
            get {
                return this.obvodPrahyNazevField;
            }
            set {
                this.obvodPrahyNazevField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiProRob:v1")]
    public partial class LokalitaType {
        
        private int kodField;
        
        private string nazevField;
        
        private TypAdresniLokalityType typPrvkuField;

        public LokalitaType() {
            this.typPrvkuField = TypAdresniLokalityType.OB;
        }
        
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
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TypAdresniLokalityType.OB)]
        public TypAdresniLokalityType TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiAdresa:v1")]
    public partial class AdresaPolozkovaType {
        private int okresKodField;
        
        private bool okresKodFieldSpecified;
        
        private string okresNazevField;
        
        private int obecKodField;
        
        private bool obecKodFieldSpecified;
        
        private string obecNazevField;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private string castObceNazevField;
        
        private int uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private string uliceNazevField;
        
        private int postaKodField;
        
        private bool postaKodFieldSpecified;
        
        private string postaNazevField;
        
        private int stavebniObjektKodField;
        
        private bool stavebniObjektKodFieldSpecified;
        
        private int adresniMistoKodField;
        
        private bool adresniMistoKodFieldSpecified;
        
        private int typCislaDomovnihoKodField;
        
        private bool typCislaDomovnihoKodFieldSpecified;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private int mopKodField;
        
        private bool mopKodFieldSpecified;
        
        private string mopNazevField;
        
        /// <remarks/>
        public int OkresKod {
            get {
                return this.okresKodField;
            }
            set {
                this.okresKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OkresKodSpecified {
            get {
                return this.okresKodFieldSpecified;
            }
            set {
                this.okresKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OkresNazev {
            get {
                return this.okresNazevField;
            }
            set {
                this.okresNazevField = value;
            }
        }
        
        /// <remarks/>
        public int ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObecKodSpecified {
            get {
                return this.obecKodFieldSpecified;
            }
            set {
                this.obecKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ObecNazev {
            get {
                return this.obecNazevField;
            }
            set {
                this.obecNazevField = value;
            }
        }
        
        /// <remarks/>
        public int CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CastObceNazev {
            get {
                return this.castObceNazevField;
            }
            set {
                this.castObceNazevField = value;
            }
        }
        
        /// <remarks/>
        public int UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UliceKodSpecified {
            get {
                return this.uliceKodFieldSpecified;
            }
            set {
                this.uliceKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string UliceNazev {
            get {
                return this.uliceNazevField;
            }
            set {
                this.uliceNazevField = value;
            }
        }
        
        /// <remarks/>
        public int PostaKod {
            get {
                return this.postaKodField;
            }
            set {
                this.postaKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostaKodSpecified {
            get {
                return this.postaKodFieldSpecified;
            }
            set {
                this.postaKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PostaNazev {
            get {
                return this.postaNazevField;
            }
            set {
                this.postaNazevField = value;
            }
        }
        
        /// <remarks/>
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StavebniObjektKodSpecified {
            get {
                return this.stavebniObjektKodFieldSpecified;
            }
            set {
                this.stavebniObjektKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdresniMistoKodSpecified {
            get {
                return this.adresniMistoKodFieldSpecified;
            }
            set {
                this.adresniMistoKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int TypCislaDomovnihoKod {
            get {
                return this.typCislaDomovnihoKodField;
            }
            set {
                this.typCislaDomovnihoKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCislaDomovnihoKodSpecified {
            get {
                return this.typCislaDomovnihoKodFieldSpecified;
            }
            set {
                this.typCislaDomovnihoKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        public int MopKod {
            get {
                return this.mopKodField;
            }
            set {
                this.mopKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MopKodSpecified {
            get {
                return this.mopKodFieldSpecified;
            }
            set {
                this.mopKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MopNazev {
            get {
                return this.mopNazevField;
            }
            set {
                this.mopNazevField = value;
            }
        }
    }
}
