namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrVypisOpravneniPolozky:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVypisOpravneniPolozky", Namespace="urn:cz:isvs:iszr:schemas:IszrVypisOpravneniPolozky:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisOpravneniPolozkyType : IszrZadostAbstractType {
        
        private IszrVypisOpravneniPolozkyTypeZadost zadostField;
        
        /// <remarks/>
        public IszrVypisOpravneniPolozkyTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrVypisOpravneniPolozky:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisOpravneniPolozkyTypeZadost {
        
        private IszrVypisOpravneniPolozkyDataType iszrVypisOpravneniPolozkyDataField;
        
        /// <remarks/>
        public IszrVypisOpravneniPolozkyDataType IszrVypisOpravneniPolozkyData {
            get {
                return this.iszrVypisOpravneniPolozkyDataField;
            }
            set {
                this.iszrVypisOpravneniPolozkyDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataVypisOpravneniPolozky:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVypisOpravneniPolozkyData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataVypisOpravneniPolozky:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisOpravneniPolozkyDataType {
        
        private string agendaField;
        
        private string agendovaRoleField;
        
        private string ovmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string AgendovaRole {
            get {
                return this.agendovaRoleField;
            }
            set {
                this.agendovaRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Ovm {
            get {
                return this.ovmField;
            }
            set {
                this.ovmField = value;
            }
        }
    }
}
