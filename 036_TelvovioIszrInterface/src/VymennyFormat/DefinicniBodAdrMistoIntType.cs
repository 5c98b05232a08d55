#pragma warning disable 1591

namespace Telvovio.Iszr.Interface.VymennyFormat {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:AdrMistoIntTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DefinicniBodAdrMistoIntType {
        
        private PointPropertyType adresniBodField;
        
        private PointPropertyType zachrankaField;
        
        private PointPropertyType hasiciField;
        
        /// <remarks/>
        public PointPropertyType AdresniBod {
            get {
                return this.adresniBodField;
            }
            set {
                this.adresniBodField = value;
            }
        }
        
        /// <remarks/>
        public PointPropertyType Zachranka {
            get {
                return this.zachrankaField;
            }
            set {
                this.zachrankaField = value;
            }
        }
        
        /// <remarks/>
        public PointPropertyType Hasici {
            get {
                return this.hasiciField;
            }
            set {
                this.hasiciField = value;
            }
        }
    }
}

#pragma warning restore 1591
