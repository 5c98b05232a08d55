namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:StavObjIntTypy:v1")]
    public partial class GeometrieStavObjIntType {
        
        private PointPropertyType definicniBodField;
        
        private MultiSurfacePropertyType originalniHraniceField;

        public PointPropertyType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        public MultiSurfacePropertyType OriginalniHranice {
            get {
                return this.originalniHraniceField;
            }
            set {
                this.originalniHraniceField = value;
            }
        }
    }
}
