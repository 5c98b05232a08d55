using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujUdajeRob:v1")]
    public class InformacniKanalType {
        
        private string itemField;
        
        /// <remarks/>
        [XmlElementAttribute("DatovaSchranka")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujUdajeRob:v1")]
    public class TypReklamaceType {
        
        private bool neexistujiciSubjektField;
        
        private bool neexistujiciSubjektFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool neexistujiciSubjekt {
            get {
                return this.neexistujiciSubjektField;
            }
            set {
                this.neexistujiciSubjektField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool neexistujiciSubjektSpecified {
            get {
                return this.neexistujiciSubjektFieldSpecified;
            }
            set {
                this.neexistujiciSubjektFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujUdajeRobDS:v1")]
    public class IszrReklamujUdajeRobDSDataType : IszrReklamujUdajeRobDataType {
        
        private IszrReklamujUdajeRobDSDataTypeNavrhovaneHodnoty navrhovaneHodnotyField;
        
        /// <remarks/>
        public IszrReklamujUdajeRobDSDataTypeNavrhovaneHodnoty NavrhovaneHodnoty {
            get {
                return this.navrhovaneHodnotyField;
            }
            set {
                this.navrhovaneHodnotyField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="IszrReklamujUdajeRobDataType", Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRob:v1")]
    public class IszrReklamujUdajeRobDataType1 : IszrReklamujUdajeRobDataType {
        
        private IszrReklamujUdajeRobDataTypeNavrhovaneHodnoty navrhovaneHodnotyField;
        
        /// <remarks/>
        public IszrReklamujUdajeRobDataTypeNavrhovaneHodnoty NavrhovaneHodnoty {
            get {
                return this.navrhovaneHodnotyField;
            }
            set {
                this.navrhovaneHodnotyField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujUdajeRob:v1")]
    public class IszrReklamujUdajeRobDataTypeNavrhovaneHodnoty {
        
        private RobZmenObyvatele2DataType robZmenObyvateleDataField;
        
        /// <remarks/>
        public RobZmenObyvatele2DataType RobZmenObyvateleData {
            get {
                return this.robZmenObyvateleDataField;
            }
            set {
                this.robZmenObyvateleDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujUdajeRobDS:v1")]
    public class IszrReklamujUdajeRobDSDataTypeNavrhovaneHodnoty {
        
        private RobZmenObyvatele2DataType robZmenObyvateleDataField;
        
        /// <remarks/>
        public RobZmenObyvatele2DataType RobZmenObyvateleData {
            get {
                return this.robZmenObyvateleDataField;
            }
            set {
                this.robZmenObyvateleDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:ais:schemas:AisReklamujUdajeRob:v1")]
    public class AisReklamujUdajeRobDataTypeNavrhovaneHodnoty {
        
        private RobZmenObyvateleDataType itemField;
        
        /// <remarks/>
        [XmlElementAttribute("RobZmenObyvatele2Data", typeof(RobZmenObyvatele2DataType))]
        [XmlElementAttribute("RobZmenObyvateleData", typeof(RobZmenObyvateleDataType))]
        public RobZmenObyvateleDataType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
