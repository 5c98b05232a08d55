namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:VyhledejAdresa:v1")]
    public partial class VyhledejAdresuDotazType {
        private VyhledejAdresuPodminkaType podminkaField;

        /// <remarks/>
        public VyhledejAdresuDotazType() {
        }

        /// <remarks/>
        public VyhledejAdresuPodminkaType Podminka {
            get {
                return this.podminkaField;
            }
            set {
                this.podminkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:VyhledejAdresa:v1")]
    public partial class VyhledejAdresuPodminkaType {
        private string obecNazevField;

        private string castObceNazevField;

        private string uliceNazevField;

        private string postaNazevField;

        private int postaKodField;

        private bool postaKodFieldSpecified;

        private int typCislaDomovnihoKodField;

        private bool typCislaDomovnihoKodFieldSpecified;

        private int cisloDomovniField;

        private bool cisloDomovniFieldSpecified;

        private int cisloOrientacniField;

        private bool cisloOrientacniFieldSpecified;

        private string cisloOrientacniPismenoField;

        /// <remarks/>
        public VyhledejAdresuPodminkaType() {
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
        public string CastObceNazev {
            get {
                return this.castObceNazevField;
            }
            set {
                this.castObceNazevField = value;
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
        public string PostaNazev {
            get {
                return this.postaNazevField;
            }
            set {
                this.postaNazevField = value;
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
    }
}
