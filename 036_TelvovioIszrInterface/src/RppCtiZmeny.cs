using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppCtiZmenyDataResponseType : RppDotazyDataResponseAbstractType
    {

        private RppCtiZmenyDataResponseTypeZmenaTypA[] zmenaTypAField;

        private RppCtiZmenyDataResponseTypeZmenaTypP[] zmenaTypPField;

        private RppCtiZmenyDataResponseTypeZmenaTypR[] zmenaTypRField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZmenaTypA")]
        public RppCtiZmenyDataResponseTypeZmenaTypA[] ZmenaTypA
        {
            get
            {
                return this.zmenaTypAField;
            }
            set
            {
                this.zmenaTypAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZmenaTypP")]
        public RppCtiZmenyDataResponseTypeZmenaTypP[] ZmenaTypP
        {
            get
            {
                return this.zmenaTypPField;
            }
            set
            {
                this.zmenaTypPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZmenaTypR")]
        public RppCtiZmenyDataResponseTypeZmenaTypR[] ZmenaTypR
        {
            get
            {
                return this.zmenaTypRField;
            }
            set
            {
                this.zmenaTypRField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppCtiZmenyDataResponseTypeZmenaTypA : ZmenaAbstractType
    {

        private string kodAgendyField;

        private System.DateTime datumPlatnostiAgendyOdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiAgendyOd
        {
            get
            {
                return this.datumPlatnostiAgendyOdField;
            }
            set
            {
                this.datumPlatnostiAgendyOdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppCtiZmenyDataResponseTypeZmenaTypP : ZmenaAbstractType
    {

        private string kodAgendyField;

        private System.DateTime datumPlatnostiAgendyOdField;

        private string kodOvmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiAgendyOd
        {
            get
            {
                return this.datumPlatnostiAgendyOdField;
            }
            set
            {
                this.datumPlatnostiAgendyOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvm
        {
            get
            {
                return this.kodOvmField;
            }
            set
            {
                this.kodOvmField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppCtiZmenyDataResponseTypeZmenaTypR : ZmenaAbstractType
    {

        private string kodAgendyField;

        private string kodOvmField;

        private string identifikatorRozhodnutiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvm
        {
            get
            {
                return this.kodOvmField;
            }
            set
            {
                this.kodOvmField = value;
            }
        }

        /// <remarks/>
        public string IdentifikatorRozhodnuti
        {
            get
            {
                return this.identifikatorRozhodnutiField;
            }
            set
            {
                this.identifikatorRozhodnutiField = value;
            }
        }
    }
}
