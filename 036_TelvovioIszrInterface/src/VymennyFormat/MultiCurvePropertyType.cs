#pragma warning disable 1591

namespace Telvovio.Iszr.Interface.VymennyFormat {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml/3.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MultiCurvePropertyType {
        private MultiCurveType multiCurveField;
        
        private string nilReasonField;
        
        private bool ownsField;
        
        public MultiCurvePropertyType() {
            this.ownsField = false;
        }
        
        /// <remarks/>
        public MultiCurveType MultiCurve {
            get {
                return this.multiCurveField;
            }
            set {
                this.multiCurveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get {
                return this.nilReasonField;
            }
            set {
                this.nilReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool owns {
            get {
                return this.ownsField;
            }
            set {
                this.ownsField = value;
            }
        }
    }
}

#pragma warning restore 1591
