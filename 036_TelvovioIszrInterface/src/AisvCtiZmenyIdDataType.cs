#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvCtiZmenyIdData", Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1", IsNullable=false)]
    public class AisvCtiZmenyIdDataType {
        private string pagendaField;
        private int paisField;
        private System.DateTime casOdField;
        private bool casOdFieldSpecified;
        private System.DateTime casDoField;
        private bool casDoFieldSpecified;
        private PaisIdType[] paisIdField;
        private bool idzField;
        private bool idzFieldSpecified;
        private bool dczField;
        private bool dczFieldSpecified;
        private bool idzPaisField;
        private bool idzPaisFieldSpecified;
        private bool dczPaisField;
        private bool dczPaisFieldSpecified;
        private bool zuField;
        private bool zuFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Pagenda {
            get {
                return this.pagendaField;
            }
            set {
                this.pagendaField = value;
            }
        }

        /// <remarks/>
        public int Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }

        /// <remarks/>
        public System.DateTime CasOd {
            get {
                return this.casOdField;
            }
            set {
                this.casOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasOdSpecified {
            get {
                return this.casOdFieldSpecified;
            }
            set {
                this.casOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime CasDo {
            get {
                return this.casDoField;
            }
            set {
                this.casDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasDoSpecified {
            get {
                return this.casDoFieldSpecified;
            }
            set {
                this.casDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaisId")]
        public PaisIdType[] PaisId {
            get {
                return this.paisIdField;
            }
            set {
                this.paisIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool idz {
            get {
                return this.idzField;
            }
            set {
                this.idzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idzSpecified {
            get {
                return this.idzFieldSpecified;
            }
            set {
                this.idzFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dcz {
            get {
                return this.dczField;
            }
            set {
                this.dczField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dczSpecified {
            get {
                return this.dczFieldSpecified;
            }
            set {
                this.dczFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool idzPais {
            get {
                return this.idzPaisField;
            }
            set {
                this.idzPaisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idzPaisSpecified {
            get {
                return this.idzPaisFieldSpecified;
            }
            set {
                this.idzPaisFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dczPais {
            get {
                return this.dczPaisField;
            }
            set {
                this.dczPaisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dczPaisSpecified {
            get {
                return this.dczPaisFieldSpecified;
            }
            set {
                this.dczPaisFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zu {
            get {
                return this.zuField;
            }
            set {
                this.zuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zuSpecified {
            get {
                return this.zuFieldSpecified;
            }
            set {
                this.zuFieldSpecified = value;
            }
        }
    }
}
