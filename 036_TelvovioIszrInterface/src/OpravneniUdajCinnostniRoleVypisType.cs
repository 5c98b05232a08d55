namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public class OpravneniUdajCinnostniRoleVypisType {
        
        private string kodUdajeField;
        
        private OpravneniUdajTypType opravneniTypField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private OpravneniPovolenyOsCinnostAgendyVypisType[] seznamPovolOvmField;
        
        private OpravneniPovolenyOsCinnostAgendyVypisType[] seznamPovolSpuuField;
        
        private OpravneniPovolenyOsCinnostAgendyVypisType[] seznamPovolKatOvmField;
        
        private OpravneniPovolenyOsCinnostAgendyVypisType[] seznamPovolKatSpuuField;
        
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
        public OpravneniUdajTypType OpravneniTyp {
            get {
                return this.opravneniTypField;
            }
            set {
                this.opravneniTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public OpravneniPovolenyOsCinnostAgendyVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public OpravneniPovolenyOsCinnostAgendyVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public OpravneniPovolenyOsCinnostAgendyVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", IsNullable=false)]
        public OpravneniPovolenyOsCinnostAgendyVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }
    }
}
