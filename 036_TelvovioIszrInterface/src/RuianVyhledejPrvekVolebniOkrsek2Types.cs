namespace Telvovio.Iszr.Interface {

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekVolebniOkrsek2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVolebniOkrsek2:v1", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVolebniOkrsek2:v1")]
    public partial class RuianVyhledejPrvekVolebniOkrsek2Type : IszrZadostAbstractType {
        
        private RuianVyhledejPrvekVolebniOkrsek2TypeZadost zadostField;
        
        /// <remarks/>
        public RuianVyhledejPrvekVolebniOkrsek2TypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVolebniOkrsek2:v1")]
    public partial class RuianVyhledejPrvekVolebniOkrsek2TypeZadost {
        
        private VyhledejVolebniOkrsekDotazType ruianVyhledejPrvekVolebniOkrsek2DataField;
        
        /// <remarks/>
        public VyhledejVolebniOkrsekDotazType RuianVyhledejPrvekVolebniOkrsek2Data {
            get {
                return this.ruianVyhledejPrvekVolebniOkrsek2DataField;
            }
            set {
                this.ruianVyhledejPrvekVolebniOkrsek2DataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:VyhledejVolebniOkrsek:v2")]
    public partial class VyhledejVolebniOkrsekDotazType {
        
        private VolebniOkrsekPodminkaType podminkaField;
        
        private VolebniOkrsekPolozkyBaseType pozadovaneUdajeField;
        
        /// <remarks/>
        public VolebniOkrsekPodminkaType Podminka {
            get {
                return this.podminkaField;
            }
            set {
                this.podminkaField = value;
            }
        }
        
        /// <remarks/>
        public VolebniOkrsekPolozkyBaseType PozadovaneUdaje {
            get {
                return this.pozadovaneUdajeField;
            }
            set {
                this.pozadovaneUdajeField = value;
            }
        }
    }
}
