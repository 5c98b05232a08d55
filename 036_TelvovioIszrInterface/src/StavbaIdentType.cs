namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:StavbaIdentType:v1")]
    public partial class StavbaIdentType {
        
        private string idField;
        
        private string castObceKodField;
        
        private string castObceNazevField;
        
        private string[] cislaDomovniField;
        
        private TypStavbyIdentType typStavbyField;
        
        private StavbaParcelaIdentType[] parcelyStavbyField;
        
        private string stavebniObjektKodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:iskn:schemas:CommonTypy:v2", DataType="positiveInteger", IsNullable=false)]
        public string[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        /// <remarks/>
        public TypStavbyIdentType TypStavby {
            get {
                return this.typStavbyField;
            }
            set {
                this.typStavbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ParcelaStavby", Namespace="urn:cz:isvs:iskn:schemas:StavbaParcelaIdentType:v1", IsNullable=false)]
        public StavbaParcelaIdentType[] ParcelyStavby {
            get {
                return this.parcelyStavbyField;
            }
            set {
                this.parcelyStavbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
    }
}
