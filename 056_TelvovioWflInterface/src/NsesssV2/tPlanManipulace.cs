namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public partial class tPlanManipulace {
        
        private tDatum datumOtevreniField;
        
        private tDatum datumUzavreniField;
        
        /// <remarks/>
        public tDatum DatumOtevreni {
            get {
                return this.datumOtevreniField;
            }
            set {
                this.datumOtevreniField = value;
            }
        }
        
        /// <remarks/>
        public tDatum DatumUzavreni {
            get {
                return this.datumUzavreniField;
            }
            set {
                this.datumUzavreniField = value;
            }
        }
        
        /// <remarks>The plan's handling has the content of a grouping's handling (dates opened and closed).</remarks>
        public static implicit operator tPlanManipulace(tManipulaceSeskupeni m) { return m == null ? null : new tPlanManipulace { DatumOtevreni = m.DatumOtevreni, DatumUzavreni = m.DatumUzavreni }; }
        
        public static implicit operator tManipulaceSeskupeni(tPlanManipulace m) { return m == null ? null : new tManipulaceSeskupeni { DatumOtevreni = m.DatumOtevreni, DatumUzavreni = m.DatumUzavreni }; }
    }
}
