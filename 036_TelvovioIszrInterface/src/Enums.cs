using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisAgenduDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisAgenduDataResponseType : RppDotazyDataResponseAbstractType
    {

        private RppVypisAgenduDataResponseTypeAgenda agendaField;

        /// <remarks/>
        public RppVypisAgenduDataResponseTypeAgenda Agenda
        {
            get
            {
                return this.agendaField;
            }
            set
            {
                this.agendaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisAgenduDataResponseTypeAgenda
    {

        private string kodField;

        private string nazevField;

        private System.DateTime datumPlatnostiOdField;

        private System.DateTime datumPlatnostiDoField;

        private bool datumPlatnostiDoFieldSpecified;

        private bool souhlasField;

        private OvmType registrujiciOvmField;

        private IsAgendyStavType[] seznamIsField;

        private string[] seznamPovolenychNazvuTypuOvmField;

        private OvmType[] seznamPovolenychOvmField;

        private PravniUstanoveniPredpisType[] seznamUstanoveniField;

        private SeznamCinnostiAgendyType seznamCinnostiField;

        private RppVypisAgenduDataResponseTypeAgendaPusobnostOvm[] seznamPusobnostiField;

        private StavRppType stavAgendaField;

        private StavRppType stavCeleAgendyField;

        private StavRppType stavUstanoveniPpField;

        private StavRppType stavCinnostiAgendyField;

        private StavRppType stavAgendaAisField;

        private StavRppType stavPovolenychOvmField;

        private StavRppType stavPrirazeniCinnostiField;

        private StavRppType stavOpravneniAisField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string Kod
        {
            get
            {
                return this.kodField;
            }
            set
            {
                this.kodField = value;
            }
        }

        /// <remarks/>
        public string Nazev
        {
            get
            {
                return this.nazevField;
            }
            set
            {
                this.nazevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiOd
        {
            get
            {
                return this.datumPlatnostiOdField;
            }
            set
            {
                this.datumPlatnostiOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiDo
        {
            get
            {
                return this.datumPlatnostiDoField;
            }
            set
            {
                this.datumPlatnostiDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPlatnostiDoSpecified
        {
            get
            {
                return this.datumPlatnostiDoFieldSpecified;
            }
            set
            {
                this.datumPlatnostiDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Souhlas
        {
            get
            {
                return this.souhlasField;
            }
            set
            {
                this.souhlasField = value;
            }
        }

        /// <remarks/>
        public OvmType RegistrujiciOvm
        {
            get
            {
                return this.registrujiciOvmField;
            }
            set
            {
                this.registrujiciOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IsAgendy", IsNullable = false)]
        public IsAgendyStavType[] SeznamIs
        {
            get
            {
                return this.seznamIsField;
            }
            set
            {
                this.seznamIsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NazevTypuOvm", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public string[] SeznamPovolenychNazvuTypuOvm
        {
            get
            {
                return this.seznamPovolenychNazvuTypuOvmField;
            }
            set
            {
                this.seznamPovolenychNazvuTypuOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ovm", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public OvmType[] SeznamPovolenychOvm
        {
            get
            {
                return this.seznamPovolenychOvmField;
            }
            set
            {
                this.seznamPovolenychOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniUstanoveniPredpis", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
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
        public SeznamCinnostiAgendyType SeznamCinnosti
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
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvm", IsNullable = false)]
        public RppVypisAgenduDataResponseTypeAgendaPusobnostOvm[] SeznamPusobnosti
        {
            get
            {
                return this.seznamPusobnostiField;
            }
            set
            {
                this.seznamPusobnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAgenda
        {
            get
            {
                return this.stavAgendaField;
            }
            set
            {
                this.stavAgendaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCeleAgendy
        {
            get
            {
                return this.stavCeleAgendyField;
            }
            set
            {
                this.stavCeleAgendyField = value;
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
        public StavRppType stavCinnostiAgendy
        {
            get
            {
                return this.stavCinnostiAgendyField;
            }
            set
            {
                this.stavCinnostiAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAgendaAis
        {
            get
            {
                return this.stavAgendaAisField;
            }
            set
            {
                this.stavAgendaAisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPovolenychOvm
        {
            get
            {
                return this.stavPovolenychOvmField;
            }
            set
            {
                this.stavPovolenychOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPrirazeniCinnosti
        {
            get
            {
                return this.stavPrirazeniCinnostiField;
            }
            set
            {
                this.stavPrirazeniCinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOpravneniAis
        {
            get
            {
                return this.stavOpravneniAisField;
            }
            set
            {
                this.stavOpravneniAisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisAgenduDataResponseTypeAgendaPusobnostOvm
    {

        private int pocetUrednikuOvmField;

        private System.DateTime datumPlatnostiOdField;

        private System.DateTime datumPlatnostiDoField;

        private bool datumPlatnostiDoFieldSpecified;

        private OvmType ovmField;

        private StavRppType stavField;

        /// <remarks/>
        public int PocetUrednikuOvm
        {
            get
            {
                return this.pocetUrednikuOvmField;
            }
            set
            {
                this.pocetUrednikuOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiOd
        {
            get
            {
                return this.datumPlatnostiOdField;
            }
            set
            {
                this.datumPlatnostiOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPlatnostiDo
        {
            get
            {
                return this.datumPlatnostiDoField;
            }
            set
            {
                this.datumPlatnostiDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPlatnostiDoSpecified
        {
            get
            {
                return this.datumPlatnostiDoFieldSpecified;
            }
            set
            {
                this.datumPlatnostiDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public OvmType Ovm
        {
            get
            {
                return this.ovmField;
            }
            set
            {
                this.ovmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav
        {
            get
            {
                return this.stavField;
            }
            set
            {
                this.stavField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class IsAgendyStavType : IsEditType
    {

        private StavRppType stavField;

        private bool stavFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav
        {
            get
            {
                return this.stavField;
            }
            set
            {
                this.stavField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified
        {
            get
            {
                return this.stavFieldSpecified;
            }
            set
            {
                this.stavFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SeznamCinnostiAgendyType : SeznamCinnostiAgendyEditType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeznamCinnostiAgendyType))]
    public partial class SeznamCinnostiAgendyEditType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CinnostAgendy")]
        public CinnostAgendyEditType[] CinnostAgendy { get; set; }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsAgendyStavType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class IsEditType
    {

        private int kodField;

        private bool souhlasField;

        private bool souhlasFieldSpecified;

        /// <remarks/>
        public int Kod
        {
            get
            {
                return this.kodField;
            }
            set
            {
                this.kodField = value;
            }
        }

        /// <remarks/>
        public bool Souhlas
        {
            get
            {
                return this.souhlasField;
            }
            set
            {
                this.souhlasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SouhlasSpecified
        {
            get
            {
                return this.souhlasFieldSpecified;
            }
            set
            {
                this.souhlasFieldSpecified = value;
            }
        }
    }
}
