namespace Telvovio.Tools.CRS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Osoba", Namespace="http://www.transoft.cz/icis")]
    public partial class Osoba2 : Identita1 {
        
        private string idField;
        
        private string zdrojField;
        
        private string postavaField;
        
        private string ociField;
        
        private string vlasyField;
        
        private string minimalniVyskaField;
        
        private string minimalniVahaField;
        
        private string uradField;
        
        private string datumPosledniAktualizaceField;
        
        private string datumRevizeField;
        
        private InformaceInterpolu informaceInterpoluField;
        
        private Identita1 otecField;
        
        private Identita1 matkaField;
        
        private Alias[] dalsiIdentityField;
        
        private string[] obcanstviField;
        
        private Varovani[] varovaniField;
        
        private Udalost[] udalostiField;
        
        private Soubor[] souboryField;
        
        private DodatecnaInformace[] dodatecneInformaceField;
        
        private NalezenaPolozkaDoklad[] dokladyField;
        
        private Misto[] navstivenaMistaField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Zdroj {
            get {
                return this.zdrojField;
            }
            set {
                this.zdrojField = value;
            }
        }
        
        /// <remarks/>
        public string Postava {
            get {
                return this.postavaField;
            }
            set {
                this.postavaField = value;
            }
        }
        
        /// <remarks/>
        public string Oci {
            get {
                return this.ociField;
            }
            set {
                this.ociField = value;
            }
        }
        
        /// <remarks/>
        public string Vlasy {
            get {
                return this.vlasyField;
            }
            set {
                this.vlasyField = value;
            }
        }
        
        /// <remarks/>
        public string MinimalniVyska {
            get {
                return this.minimalniVyskaField;
            }
            set {
                this.minimalniVyskaField = value;
            }
        }
        
        /// <remarks/>
        public string MinimalniVaha {
            get {
                return this.minimalniVahaField;
            }
            set {
                this.minimalniVahaField = value;
            }
        }
        
        /// <remarks/>
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
        
        /// <remarks/>
        public string DatumPosledniAktualizace {
            get {
                return this.datumPosledniAktualizaceField;
            }
            set {
                this.datumPosledniAktualizaceField = value;
            }
        }
        
        /// <remarks/>
        public string DatumRevize {
            get {
                return this.datumRevizeField;
            }
            set {
                this.datumRevizeField = value;
            }
        }
        
        /// <remarks/>
        public InformaceInterpolu InformaceInterpolu {
            get {
                return this.informaceInterpoluField;
            }
            set {
                this.informaceInterpoluField = value;
            }
        }
        
        /// <remarks/>
        public Identita1 Otec {
            get {
                return this.otecField;
            }
            set {
                this.otecField = value;
            }
        }
        
        /// <remarks/>
        public Identita1 Matka {
            get {
                return this.matkaField;
            }
            set {
                this.matkaField = value;
            }
        }
        
        /// <remarks/>
        public Alias[] DalsiIdentity {
            get {
                return this.dalsiIdentityField;
            }
            set {
                this.dalsiIdentityField = value;
            }
        }
        
        /// <remarks/>
        public string[] Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        /// <remarks/>
        public Varovani[] Varovani {
            get {
                return this.varovaniField;
            }
            set {
                this.varovaniField = value;
            }
        }
        
        /// <remarks/>
        public Udalost[] Udalosti {
            get {
                return this.udalostiField;
            }
            set {
                this.udalostiField = value;
            }
        }
        
        /// <remarks/>
        public Soubor[] Soubory {
            get {
                return this.souboryField;
            }
            set {
                this.souboryField = value;
            }
        }
        
        /// <remarks/>
        public DodatecnaInformace[] DodatecneInformace {
            get {
                return this.dodatecneInformaceField;
            }
            set {
                this.dodatecneInformaceField = value;
            }
        }
        
        /// <remarks/>
        public NalezenaPolozkaDoklad[] Doklady {
            get {
                return this.dokladyField;
            }
            set {
                this.dokladyField = value;
            }
        }
        
        /// <remarks/>
        public Misto[] NavstivenaMista {
            get {
                return this.navstivenaMistaField;
            }
            set {
                this.navstivenaMistaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class Varovani {
        
        private string typKodField;
        
        private string typTextField;
        
        private string textVarovaniField;
        
        /// <remarks/>
        public string TypKod {
            get {
                return this.typKodField;
            }
            set {
                this.typKodField = value;
            }
        }
        
        /// <remarks/>
        public string TypText {
            get {
                return this.typTextField;
            }
            set {
                this.typTextField = value;
            }
        }
        
        /// <remarks/>
        public string TextVarovani {
            get {
                return this.textVarovaniField;
            }
            set {
                this.textVarovaniField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Doklad2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class NalezenaPolozkaDoklad : NalezenaPolozka {
        
        private string cisloField;
        
        private string typField;
        
        private string zemeField;
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Zeme {
            get {
                return this.zemeField;
            }
            set {
                this.zemeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozkaVozidlo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vozidlo2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozkaDoklad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Doklad2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozkaOsoba))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public abstract partial class NalezenaPolozka {
        
        private string idField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vozidlo2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class NalezenaPolozkaVozidlo : NalezenaPolozka {
        
        private string vINField;
        
        private string modelField;
        
        private string vyrobceField;
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Vozidlo", Namespace="http://www.transoft.cz/icis")]
    public partial class Vozidlo2 : NalezenaPolozkaVozidlo {
        
        private string barvaField;
        
        private string rzField;
        
        private string cisloMotoruField;
        
        private string cisloPrevodovnyField;
        
        private string bezpecnostniCisloField;
        
        private string zemeRegistraceField;
        
        private string rokRegistraceField;
        
        private KradezVozidla kradezField;
        
        /// <remarks/>
        public string Barva {
            get {
                return this.barvaField;
            }
            set {
                this.barvaField = value;
            }
        }
        
        /// <remarks/>
        public string RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        /// <remarks/>
        public string CisloMotoru {
            get {
                return this.cisloMotoruField;
            }
            set {
                this.cisloMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPrevodovny {
            get {
                return this.cisloPrevodovnyField;
            }
            set {
                this.cisloPrevodovnyField = value;
            }
        }
        
        /// <remarks/>
        public string BezpecnostniCislo {
            get {
                return this.bezpecnostniCisloField;
            }
            set {
                this.bezpecnostniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string ZemeRegistrace {
            get {
                return this.zemeRegistraceField;
            }
            set {
                this.zemeRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string RokRegistrace {
            get {
                return this.rokRegistraceField;
            }
            set {
                this.rokRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public KradezVozidla Kradez {
            get {
                return this.kradezField;
            }
            set {
                this.kradezField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/icis")]
    public partial class KradezVozidla : Kradez {
        
        private string uradField;
        
        /// <remarks/>
        public string Urad {
            get {
                return this.uradField;
            }
            set {
                this.uradField = value;
            }
        }
    }
}
