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
    [XmlRootAttribute("IszrReklamujUdajeRobData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujUdajeRob:v1", IsNullable=false)]
    [XmlIncludeAttribute(typeof(IszrReklamujUdajeRobDSDataType))]
    [XmlIncludeAttribute(typeof(IszrReklamujUdajeRobDataType1))]
    [XmlIncludeAttribute(typeof(AisReklamujUdajeRobDataType))]
    public class IszrReklamujUdajeRobDataType {
        
        private string agendaEditoraField;
        
        private string popisReklamaceField;
        
        private string zduvodneniField;
        
        private TypReklamaceType typReklamaceField;
        
        private InformacniKanalType informacniKanalField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="NMTOKEN")]
        public string AgendaEditora {
            get {
                return this.agendaEditoraField;
            }
            set {
                this.agendaEditoraField = value;
            }
        }
        
        /// <remarks/>
        public string PopisReklamace {
            get {
                return this.popisReklamaceField;
            }
            set {
                this.popisReklamaceField = value;
            }
        }
        
        /// <remarks/>
        public string Zduvodneni {
            get {
                return this.zduvodneniField;
            }
            set {
                this.zduvodneniField = value;
            }
        }
        
        /// <remarks/>
        public TypReklamaceType TypReklamace {
            get {
                return this.typReklamaceField;
            }
            set {
                this.typReklamaceField = value;
            }
        }
        
        /// <remarks/>
        public InformacniKanalType InformacniKanal {
            get {
                return this.informacniKanalField;
            }
            set {
                this.informacniKanalField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:cz:isvs:ais:schemas:AisReklamujUdajeRob:v1")]
    public class AisReklamujUdajeRobDataType : IszrReklamujUdajeRobDataType {
        
        private AisReklamujUdajeRobDataTypeNavrhovaneHodnoty navrhovaneHodnotyField;
        
        /// <remarks/>
        public AisReklamujUdajeRobDataTypeNavrhovaneHodnoty NavrhovaneHodnoty {
            get {
                return this.navrhovaneHodnotyField;
            }
            set {
                this.navrhovaneHodnotyField = value;
            }
        }
    }
}
