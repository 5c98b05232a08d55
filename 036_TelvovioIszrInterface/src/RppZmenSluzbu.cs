namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenSluzbuData", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    public partial class RppZmenSluzbuDataType
    {
        private RppZmenSluzbuDataTypeSluzba sluzbaField;

        /// <remarks/>
        public RppZmenSluzbuDataTypeSluzba Sluzba
        {
            get
            {
                return this.sluzbaField;
            }
            set
            {
                this.sluzbaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    public partial class RppZmenSluzbuDataTypeSluzba : SluzbaAbstractType
    {
        private string nazevField;

        private string verzeNovaField;

        private System.DateTime datumPlatnostiOdField;

        private bool datumPlatnostiOdFieldSpecified;

        private System.Nullable<System.DateTime> datumPlatnostiDoField;

        private bool datumPlatnostiDoFieldSpecified;

        private string popisField;

        private string endpointField;

        private bool pozastaveniField;

        private bool pozastaveniFieldSpecified;

        private string duvodPozastaveniField;

        private string vstupniParametryPopisField;

        private string vystupniParametryPopisField;

        private System.Nullable<int> maxDobaSyncField;

        private bool maxDobaSyncFieldSpecified;

        private System.Nullable<int> maxDobaAsyncField;

        private bool maxDobaAsyncFieldSpecified;

        private bool priorizaceField;

        private bool priorizaceFieldSpecified;

        private System.Nullable<bool> aktivniRezimField;

        private bool aktivniRezimFieldSpecified;

        private System.Nullable<int> pocetOdeslaniField;

        private bool pocetOdeslaniFieldSpecified;

        private System.Nullable<int> casOpakovaniField;

        private bool casOpakovaniFieldSpecified;

        private System.Nullable<int> maxPocetVstupField;

        private bool maxPocetVstupFieldSpecified;

        private int maxPocetVystupField;

        private bool maxPocetVystupFieldSpecified;

        private PopisnySouborSluzbyType popisnySouborField;

        private bool strankovaniField;

        private bool strankovaniFieldSpecified;

        private string nazevTypuSluzbyField;

        private string nazevKategorieSluzbyField;

        private string nazevRezimuSluzbyField;

        private string nazevZpusobuInicializaceField;

        private string nazevPovahyOperaceField;

        private string nazevMnozinyVyberuField;

        private string nazevTypuOdpovediField;

        private TypVazbyKCinnostiType typVazbyKCinnostiField;

        private bool typVazbyKCinnostiFieldSpecified;

        private string nazevSlaField;

        private int kodPoskytujicihoInformacnihoSystemuField;

        private bool kodPoskytujicihoInformacnihoSystemuFieldSpecified;

        private UdajAisSluzbyEditType[] seznamUdajuAisField;

        private RppZmenSluzbuDataTypeSluzbaPuvodniSluzba puvodniSluzbaField;

        private RppZmenSluzbuDataTypeSluzbaVolanaSluzba[] seznamVolanychSluzebField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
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
        public string VerzeNova
        {
            get
            {
                return this.verzeNovaField;
            }
            set
            {
                this.verzeNovaField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPlatnostiOdSpecified
        {
            get
            {
                return this.datumPlatnostiOdFieldSpecified;
            }
            set
            {
                this.datumPlatnostiOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> DatumPlatnostiDo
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
        public string Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string Endpoint
        {
            get
            {
                return this.endpointField;
            }
            set
            {
                this.endpointField = value;
            }
        }

        /// <remarks/>
        public bool Pozastaveni
        {
            get
            {
                return this.pozastaveniField;
            }
            set
            {
                this.pozastaveniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozastaveniSpecified
        {
            get
            {
                return this.pozastaveniFieldSpecified;
            }
            set
            {
                this.pozastaveniFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DuvodPozastaveni
        {
            get
            {
                return this.duvodPozastaveniField;
            }
            set
            {
                this.duvodPozastaveniField = value;
            }
        }

        /// <remarks/>
        public string VstupniParametryPopis
        {
            get
            {
                return this.vstupniParametryPopisField;
            }
            set
            {
                this.vstupniParametryPopisField = value;
            }
        }

        /// <remarks/>
        public string VystupniParametryPopis
        {
            get
            {
                return this.vystupniParametryPopisField;
            }
            set
            {
                this.vystupniParametryPopisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> MaxDobaSync
        {
            get
            {
                return this.maxDobaSyncField;
            }
            set
            {
                this.maxDobaSyncField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDobaSyncSpecified
        {
            get
            {
                return this.maxDobaSyncFieldSpecified;
            }
            set
            {
                this.maxDobaSyncFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> MaxDobaAsync
        {
            get
            {
                return this.maxDobaAsyncField;
            }
            set
            {
                this.maxDobaAsyncField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDobaAsyncSpecified
        {
            get
            {
                return this.maxDobaAsyncFieldSpecified;
            }
            set
            {
                this.maxDobaAsyncFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Priorizace
        {
            get
            {
                return this.priorizaceField;
            }
            set
            {
                this.priorizaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorizaceSpecified
        {
            get
            {
                return this.priorizaceFieldSpecified;
            }
            set
            {
                this.priorizaceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> AktivniRezim
        {
            get
            {
                return this.aktivniRezimField;
            }
            set
            {
                this.aktivniRezimField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AktivniRezimSpecified
        {
            get
            {
                return this.aktivniRezimFieldSpecified;
            }
            set
            {
                this.aktivniRezimFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PocetOdeslani
        {
            get
            {
                return this.pocetOdeslaniField;
            }
            set
            {
                this.pocetOdeslaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetOdeslaniSpecified
        {
            get
            {
                return this.pocetOdeslaniFieldSpecified;
            }
            set
            {
                this.pocetOdeslaniFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> CasOpakovani
        {
            get
            {
                return this.casOpakovaniField;
            }
            set
            {
                this.casOpakovaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasOpakovaniSpecified
        {
            get
            {
                return this.casOpakovaniFieldSpecified;
            }
            set
            {
                this.casOpakovaniFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> MaxPocetVstup
        {
            get
            {
                return this.maxPocetVstupField;
            }
            set
            {
                this.maxPocetVstupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPocetVstupSpecified
        {
            get
            {
                return this.maxPocetVstupFieldSpecified;
            }
            set
            {
                this.maxPocetVstupFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int MaxPocetVystup
        {
            get
            {
                return this.maxPocetVystupField;
            }
            set
            {
                this.maxPocetVystupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPocetVystupSpecified
        {
            get
            {
                return this.maxPocetVystupFieldSpecified;
            }
            set
            {
                this.maxPocetVystupFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PopisnySouborSluzbyType PopisnySoubor
        {
            get
            {
                return this.popisnySouborField;
            }
            set
            {
                this.popisnySouborField = value;
            }
        }

        /// <remarks/>
        public bool Strankovani
        {
            get
            {
                return this.strankovaniField;
            }
            set
            {
                this.strankovaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrankovaniSpecified
        {
            get
            {
                return this.strankovaniFieldSpecified;
            }
            set
            {
                this.strankovaniFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string NazevTypuSluzby
        {
            get
            {
                return this.nazevTypuSluzbyField;
            }
            set
            {
                this.nazevTypuSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevKategorieSluzby
        {
            get
            {
                return this.nazevKategorieSluzbyField;
            }
            set
            {
                this.nazevKategorieSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevRezimuSluzby
        {
            get
            {
                return this.nazevRezimuSluzbyField;
            }
            set
            {
                this.nazevRezimuSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevZpusobuInicializace
        {
            get
            {
                return this.nazevZpusobuInicializaceField;
            }
            set
            {
                this.nazevZpusobuInicializaceField = value;
            }
        }

        /// <remarks/>
        public string NazevPovahyOperace
        {
            get
            {
                return this.nazevPovahyOperaceField;
            }
            set
            {
                this.nazevPovahyOperaceField = value;
            }
        }

        /// <remarks/>
        public string NazevMnozinyVyberu
        {
            get
            {
                return this.nazevMnozinyVyberuField;
            }
            set
            {
                this.nazevMnozinyVyberuField = value;
            }
        }

        /// <remarks/>
        public string NazevTypuOdpovedi
        {
            get
            {
                return this.nazevTypuOdpovediField;
            }
            set
            {
                this.nazevTypuOdpovediField = value;
            }
        }

        /// <remarks/>
        public TypVazbyKCinnostiType TypVazbyKCinnosti
        {
            get
            {
                return this.typVazbyKCinnostiField;
            }
            set
            {
                this.typVazbyKCinnostiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypVazbyKCinnostiSpecified
        {
            get
            {
                return this.typVazbyKCinnostiFieldSpecified;
            }
            set
            {
                this.typVazbyKCinnostiFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string NazevSla
        {
            get
            {
                return this.nazevSlaField;
            }
            set
            {
                this.nazevSlaField = value;
            }
        }

        /// <remarks/>
        public int KodPoskytujicihoInformacnihoSystemu
        {
            get
            {
                return this.kodPoskytujicihoInformacnihoSystemuField;
            }
            set
            {
                this.kodPoskytujicihoInformacnihoSystemuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPoskytujicihoInformacnihoSystemuSpecified
        {
            get
            {
                return this.kodPoskytujicihoInformacnihoSystemuFieldSpecified;
            }
            set
            {
                this.kodPoskytujicihoInformacnihoSystemuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajAisSluzby", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public UdajAisSluzbyEditType[] SeznamUdajuAis
        {
            get
            {
                return this.seznamUdajuAisField;
            }
            set
            {
                this.seznamUdajuAisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RppZmenSluzbuDataTypeSluzbaPuvodniSluzba PuvodniSluzba
        {
            get
            {
                return this.puvodniSluzbaField;
            }
            set
            {
                this.puvodniSluzbaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolanaSluzba", IsNullable = false)]
        public RppZmenSluzbuDataTypeSluzbaVolanaSluzba[] SeznamVolanychSluzeb
        {
            get
            {
                return this.seznamVolanychSluzebField;
            }
            set
            {
                this.seznamVolanychSluzebField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    public partial class RppZmenSluzbuDataTypeSluzbaPuvodniSluzba : SluzbaAbstractType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UdajAisOpravneniAisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UdajAisSluzbyEditType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UdajAisType
    {
        private string nazevField;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UdajAisSluzbyEditType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UdajAisOpravneniAisType : UdajAisType
    {
        private TypOpravneniUdajeAisType typOpravneniUdajeField;

        /// <remarks/>
        public TypOpravneniUdajeAisType TypOpravneniUdaje
        {
            get
            {
                return this.typOpravneniUdajeField;
            }
            set
            {
                this.typOpravneniUdajeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class UdajAisSluzbyEditType : UdajAisOpravneniAisType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SluzbaType : SluzbaEditAbstractType
    {
        private PopisnySouborSluzbyType popisnySouborField;

        private SlaType slaField;

        private SluzbaTypePoskytujiciInformacniSystem poskytujiciInformacniSystemField;

        private UdajAisSluzbyEditType[] seznamUdajuAisField;

        private SluzbaTypePuvodniSluzba puvodniSluzbaField;

        private SluzbaTypeVolanaSluzba[] seznamVolanychSluzebField;

        /// <remarks/>
        public PopisnySouborSluzbyType PopisnySoubor
        {
            get
            {
                return this.popisnySouborField;
            }
            set
            {
                this.popisnySouborField = value;
            }
        }

        /// <remarks/>
        public SlaType Sla
        {
            get
            {
                return this.slaField;
            }
            set
            {
                this.slaField = value;
            }
        }

        /// <remarks/>
        public SluzbaTypePoskytujiciInformacniSystem PoskytujiciInformacniSystem
        {
            get
            {
                return this.poskytujiciInformacniSystemField;
            }
            set
            {
                this.poskytujiciInformacniSystemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajAisSluzby", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public UdajAisSluzbyEditType[] SeznamUdajuAis
        {
            get
            {
                return this.seznamUdajuAisField;
            }
            set
            {
                this.seznamUdajuAisField = value;
            }
        }

        /// <remarks/>
        public SluzbaTypePuvodniSluzba PuvodniSluzba
        {
            get
            {
                return this.puvodniSluzbaField;
            }
            set
            {
                this.puvodniSluzbaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VolanaSluzba", IsNullable = false)]
        public SluzbaTypeVolanaSluzba[] SeznamVolanychSluzeb
        {
            get
            {
                return this.seznamVolanychSluzebField;
            }
            set
            {
                this.seznamVolanychSluzebField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class PopisnySouborSluzbyType
    {
        private string popisnySouborTypField;

        private byte[] valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string popisnySouborTyp
        {
            get
            {
                return this.popisnySouborTypField;
            }
            set
            {
                this.popisnySouborTypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SluzbaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SluzbaEditAbstractType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public abstract partial class SluzbaAbstractType
    {
        private string kodField;

        private string verzeField;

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
        public string Verze
        {
            get
            {
                return this.verzeField;
            }
            set
            {
                this.verzeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SluzbaType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public abstract partial class SluzbaEditAbstractType : SluzbaAbstractType
    {
        private string nazevField;

        private System.DateTime datumPlatnostiOdField;

        private System.DateTime datumPlatnostiDoField;

        private bool datumPlatnostiDoFieldSpecified;

        private string popisField;

        private string endpointField;

        private bool pozastaveniField;

        private string duvodPozastaveniField;

        private string vstupniParametryPopisField;

        private string vystupniParametryPopisField;

        private int maxDobaSyncField;

        private bool maxDobaSyncFieldSpecified;

        private int maxDobaAsyncField;

        private bool maxDobaAsyncFieldSpecified;

        private bool priorizaceField;

        private bool aktivniRezimField;

        private bool aktivniRezimFieldSpecified;

        private int pocetOdeslaniField;

        private bool pocetOdeslaniFieldSpecified;

        private int casOpakovaniField;

        private bool casOpakovaniFieldSpecified;

        private int maxPocetVstupField;

        private bool maxPocetVstupFieldSpecified;

        private int maxPocetVystupField;

        private bool strankovaniField;

        private string nazevTypuSluzbyField;

        private string nazevKategorieSluzbyField;

        private string nazevRezimuSluzbyField;

        private string nazevZpusobuInicializaceField;

        private string nazevPovahyOperaceField;

        private string nazevMnozinyVyberuField;

        private string nazevTypuOdpovediField;

        private TypVazbyKCinnostiType typVazbyKCinnostiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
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
        public string Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string Endpoint
        {
            get
            {
                return this.endpointField;
            }
            set
            {
                this.endpointField = value;
            }
        }

        /// <remarks/>
        public bool Pozastaveni
        {
            get
            {
                return this.pozastaveniField;
            }
            set
            {
                this.pozastaveniField = value;
            }
        }

        /// <remarks/>
        public string DuvodPozastaveni
        {
            get
            {
                return this.duvodPozastaveniField;
            }
            set
            {
                this.duvodPozastaveniField = value;
            }
        }

        /// <remarks/>
        public string VstupniParametryPopis
        {
            get
            {
                return this.vstupniParametryPopisField;
            }
            set
            {
                this.vstupniParametryPopisField = value;
            }
        }

        /// <remarks/>
        public string VystupniParametryPopis
        {
            get
            {
                return this.vystupniParametryPopisField;
            }
            set
            {
                this.vystupniParametryPopisField = value;
            }
        }

        /// <remarks/>
        public int MaxDobaSync
        {
            get
            {
                return this.maxDobaSyncField;
            }
            set
            {
                this.maxDobaSyncField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDobaSyncSpecified
        {
            get
            {
                return this.maxDobaSyncFieldSpecified;
            }
            set
            {
                this.maxDobaSyncFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int MaxDobaAsync
        {
            get
            {
                return this.maxDobaAsyncField;
            }
            set
            {
                this.maxDobaAsyncField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDobaAsyncSpecified
        {
            get
            {
                return this.maxDobaAsyncFieldSpecified;
            }
            set
            {
                this.maxDobaAsyncFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool Priorizace
        {
            get
            {
                return this.priorizaceField;
            }
            set
            {
                this.priorizaceField = value;
            }
        }

        /// <remarks/>
        public bool AktivniRezim
        {
            get
            {
                return this.aktivniRezimField;
            }
            set
            {
                this.aktivniRezimField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AktivniRezimSpecified
        {
            get
            {
                return this.aktivniRezimFieldSpecified;
            }
            set
            {
                this.aktivniRezimFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int PocetOdeslani
        {
            get
            {
                return this.pocetOdeslaniField;
            }
            set
            {
                this.pocetOdeslaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetOdeslaniSpecified
        {
            get
            {
                return this.pocetOdeslaniFieldSpecified;
            }
            set
            {
                this.pocetOdeslaniFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int CasOpakovani
        {
            get
            {
                return this.casOpakovaniField;
            }
            set
            {
                this.casOpakovaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasOpakovaniSpecified
        {
            get
            {
                return this.casOpakovaniFieldSpecified;
            }
            set
            {
                this.casOpakovaniFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int MaxPocetVstup
        {
            get
            {
                return this.maxPocetVstupField;
            }
            set
            {
                this.maxPocetVstupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPocetVstupSpecified
        {
            get
            {
                return this.maxPocetVstupFieldSpecified;
            }
            set
            {
                this.maxPocetVstupFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int MaxPocetVystup
        {
            get
            {
                return this.maxPocetVystupField;
            }
            set
            {
                this.maxPocetVystupField = value;
            }
        }

        /// <remarks/>
        public bool Strankovani
        {
            get
            {
                return this.strankovaniField;
            }
            set
            {
                this.strankovaniField = value;
            }
        }

        /// <remarks/>
        public string NazevTypuSluzby
        {
            get
            {
                return this.nazevTypuSluzbyField;
            }
            set
            {
                this.nazevTypuSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevKategorieSluzby
        {
            get
            {
                return this.nazevKategorieSluzbyField;
            }
            set
            {
                this.nazevKategorieSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevRezimuSluzby
        {
            get
            {
                return this.nazevRezimuSluzbyField;
            }
            set
            {
                this.nazevRezimuSluzbyField = value;
            }
        }

        /// <remarks/>
        public string NazevZpusobuInicializace
        {
            get
            {
                return this.nazevZpusobuInicializaceField;
            }
            set
            {
                this.nazevZpusobuInicializaceField = value;
            }
        }

        /// <remarks/>
        public string NazevPovahyOperace
        {
            get
            {
                return this.nazevPovahyOperaceField;
            }
            set
            {
                this.nazevPovahyOperaceField = value;
            }
        }

        /// <remarks/>
        public string NazevMnozinyVyberu
        {
            get
            {
                return this.nazevMnozinyVyberuField;
            }
            set
            {
                this.nazevMnozinyVyberuField = value;
            }
        }

        /// <remarks/>
        public string NazevTypuOdpovedi
        {
            get
            {
                return this.nazevTypuOdpovediField;
            }
            set
            {
                this.nazevTypuOdpovediField = value;
            }
        }

        /// <remarks/>
        public TypVazbyKCinnostiType TypVazbyKCinnosti
        {
            get
            {
                return this.typVazbyKCinnostiField;
            }
            set
            {
                this.typVazbyKCinnostiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SlaType
    {
        private string nazevField;

        private MetrikaType[] seznamMetrikField;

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
        [System.Xml.Serialization.XmlArrayItemAttribute("Metrika", IsNullable = false)]
        public MetrikaType[] SeznamMetrik
        {
            get
            {
                return this.seznamMetrikField;
            }
            set
            {
                this.seznamMetrikField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class MetrikaType : MetrikaSlaEditType
    {
        private string jednotkaField;

        /// <remarks/>
        public string Jednotka
        {
            get
            {
                return this.jednotkaField;
            }
            set
            {
                this.jednotkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetrikaType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class MetrikaSlaEditType
    {
        private string nazevField;

        private string hodnotaField;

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
        public string Hodnota
        {
            get
            {
                return this.hodnotaField;
            }
            set
            {
                this.hodnotaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InformacniSystemEditType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public abstract partial class InformacniSystemAbstractType
    {
        private int kodField;

        private string nazevField;

        private string verzeField;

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
        public string Verze
        {
            get
            {
                return this.verzeField;
            }
            set
            {
                this.verzeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SluzbaTypePoskytujiciInformacniSystem : InformacniSystemAbstractType
    {
    }
}
