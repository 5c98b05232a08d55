namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class KanalType {
        
        private long typKanaluField;
        
        private long urovenDuveryField;
        
        private bool urovenDuveryFieldSpecified;
        
        private long prokazaniTotoznostiField;
        
        private bool prokazaniTotoznostiFieldSpecified;
        
        private PoskytovatelKanaluType[] seznamPoskytovateluKanaluField;
        
        public long TypKanalu {
            get {
                return this.typKanaluField;
            }
            set {
                this.typKanaluField = value;
            }
        }
        
        public long UrovenDuvery {
            get {
                return this.urovenDuveryField;
            }
            set {
                this.urovenDuveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrovenDuverySpecified {
            get {
                return this.urovenDuveryFieldSpecified;
            }
            set {
                this.urovenDuveryFieldSpecified = value;
            }
        }
        
        public long ProkazaniTotoznosti {
            get {
                return this.prokazaniTotoznostiField;
            }
            set {
                this.prokazaniTotoznostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProkazaniTotoznostiSpecified {
            get {
                return this.prokazaniTotoznostiFieldSpecified;
            }
            set {
                this.prokazaniTotoznostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", IsNullable=false)]
        public PoskytovatelKanaluType[] SeznamPoskytovateluKanalu {
            get {
                return this.seznamPoskytovateluKanaluField;
            }
            set {
                this.seznamPoskytovateluKanaluField = value;
            }
        }
    }
}
