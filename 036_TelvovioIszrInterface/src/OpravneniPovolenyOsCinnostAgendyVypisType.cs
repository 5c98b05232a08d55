namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public class OpravneniPovolenyOsCinnostAgendyVypisType {
        
        private PovolenyOsCinnostAgendyType cinnostniRoleField;
        
        private StavRppType stavOpravneniOsCinnostAgendyField;
        
        /// <remarks/>
        public PovolenyOsCinnostAgendyType CinnostniRole {
            get {
                return this.cinnostniRoleField;
            }
            set {
                this.cinnostniRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOpravneniOsCinnostAgendy {
            get {
                return this.stavOpravneniOsCinnostAgendyField;
            }
            set {
                this.stavOpravneniOsCinnostAgendyField = value;
            }
        }
    }
}
