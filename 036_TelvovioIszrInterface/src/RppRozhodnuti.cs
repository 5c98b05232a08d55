using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class RozhodnutiStavTypeCinnostRozhodnuti : CinnostAgendyAbstractType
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class RozhodnutiStavType
    {

        private string identifikatorField;

        private System.DateTime datumPravniMociField;

        private bool datumPravniMociFieldSpecified;

        private string kodProvadejiciAgendyField;

        private string nazevProvadejiciAgendyField;

        private string kodRozhodujicihoOvmField;

        private PravniUstanoveniPredpisType[] seznamUstanoveniField;

        private RozhodnutiStavTypeCinnostRozhodnuti[] seznamCinnostiField;

        private PravoPovinnostOvmType[] seznamPravPovinnostiField;

        private StavRppType stavUdajuORozhodnutiField;

        private StavRppType stavRozhodujicihoOvmField;

        private StavRppType stavProvadejiciAgendyField;

        private StavRppType stavPravaPovinnostiField;

        private StavRppType stavUstanoveniPpField;

        private StavRppType stavCelehoRozhodnutiField;

        /// <remarks/>
        public string Identifikator
        {
            get
            {
                return this.identifikatorField;
            }
            set
            {
                this.identifikatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPravniMoci
        {
            get
            {
                return this.datumPravniMociField;
            }
            set
            {
                this.datumPravniMociField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPravniMociSpecified
        {
            get
            {
                return this.datumPravniMociFieldSpecified;
            }
            set
            {
                this.datumPravniMociFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodProvadejiciAgendy
        {
            get
            {
                return this.kodProvadejiciAgendyField;
            }
            set
            {
                this.kodProvadejiciAgendyField = value;
            }
        }

        /// <remarks/>
        public string NazevProvadejiciAgendy
        {
            get
            {
                return this.nazevProvadejiciAgendyField;
            }
            set
            {
                this.nazevProvadejiciAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodRozhodujicihoOvm
        {
            get
            {
                return this.kodRozhodujicihoOvmField;
            }
            set
            {
                this.kodRozhodujicihoOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpRozhodnuti", IsNullable = false)]
        public PravniUstanoveniPredpisType[] SeznamUstanoveni
        {
            get
            {
                return this.seznamUstanoveniField;
            }
            set
            {
                this.seznamUstanoveniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CinnostRozhodnuti", IsNullable = false)]
        public RozhodnutiStavTypeCinnostRozhodnuti[] SeznamCinnosti
        {
            get
            {
                return this.seznamCinnostiField;
            }
            set
            {
                this.seznamCinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravoPovinnost", IsNullable = false)]
        public PravoPovinnostOvmType[] SeznamPravPovinnosti
        {
            get
            {
                return this.seznamPravPovinnostiField;
            }
            set
            {
                this.seznamPravPovinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavUdajuORozhodnuti
        {
            get
            {
                return this.stavUdajuORozhodnutiField;
            }
            set
            {
                this.stavUdajuORozhodnutiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavRozhodujicihoOvm
        {
            get
            {
                return this.stavRozhodujicihoOvmField;
            }
            set
            {
                this.stavRozhodujicihoOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavProvadejiciAgendy
        {
            get
            {
                return this.stavProvadejiciAgendyField;
            }
            set
            {
                this.stavProvadejiciAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPravaPovinnosti
        {
            get
            {
                return this.stavPravaPovinnostiField;
            }
            set
            {
                this.stavPravaPovinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavUstanoveniPp
        {
            get
            {
                return this.stavUstanoveniPpField;
            }
            set
            {
                this.stavUstanoveniPpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCelehoRozhodnuti
        {
            get
            {
                return this.stavCelehoRozhodnutiField;
            }
            set
            {
                this.stavCelehoRozhodnutiField = value;
            }
        }
    }
}
