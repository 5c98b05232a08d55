namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOvmSpuuDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisOvmSpuuDataResponseType : RppDotazyDataResponseAbstractType
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UdajeOvm", typeof(KompletniOvmType))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeSpuu", typeof(KompletniSpuuType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KompletniOvmType
    {

        private string kodOvmField;

        private string nazevOvmField;

        private int icoField;

        private bool icoFieldSpecified;

        private LokalniAifoType aifoField;

        private string adresaTextemField;

        private int odkazRuianField;

        private bool odkazRuianFieldSpecified;

        private System.DateTime pusobnostOdField;

        private System.DateTime pusobnostDoField;

        private bool pusobnostDoFieldSpecified;

        private System.DateTime pozastaveniOdField;

        private bool pozastaveniOdFieldSpecified;

        private System.DateTime pozastaveniDoField;

        private bool pozastaveniDoFieldSpecified;

        private System.DateTime preruseniOdField;

        private bool preruseniOdFieldSpecified;

        private System.DateTime preruseniDoField;

        private bool preruseniDoFieldSpecified;

        private int kodPravniFormyField;

        private bool kodPravniFormyFieldSpecified;

        private bool organizacniJednotkaStatuField;

        private TypOvmType typOvmField;

        private string kodAgendyEditoraField;

        private string kodOvmEditoraField;

        private System.DateTime prvotniDatumField;

        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;

        private OsobaOvmType1[] seznamOsobVCeleField;

        private DatovaSchrankaStavType2[] seznamDatovychSchranekField;

        private ZarazeniOvmKategorieType[] seznamPrislusnostOvmDoKatField;

        private StavRppType stavNazevField;

        private StavRppType stavAdresaTextemField;

        private StavRppType stavOdkazRuianField;

        private StavRppType stavPusobnostiOdField;

        private StavRppType stavPusobnostiDoField;

        private StavRppType stavPozastaveniOdField;

        private StavRppType stavPozastaveniDoField;

        private StavRppType stavPreruseniOdField;

        private StavRppType stavPreruseniDoField;

        private StavRppType stavOrgJednStatuField;

        private StavRppType stavPravnichPredpisuField;

        private StavRppType stavSubjektuOvmField;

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
        public string NazevOvm
        {
            get
            {
                return this.nazevOvmField;
            }
            set
            {
                this.nazevOvmField = value;
            }
        }

        /// <remarks/>
        public int Ico
        {
            get
            {
                return this.icoField;
            }
            set
            {
                this.icoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IcoSpecified
        {
            get
            {
                return this.icoFieldSpecified;
            }
            set
            {
                this.icoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LokalniAifoType Aifo
        {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }

        /// <remarks/>
        public string AdresaTextem
        {
            get
            {
                return this.adresaTextemField;
            }
            set
            {
                this.adresaTextemField = value;
            }
        }

        /// <remarks/>
        public int OdkazRuian
        {
            get
            {
                return this.odkazRuianField;
            }
            set
            {
                this.odkazRuianField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdkazRuianSpecified
        {
            get
            {
                return this.odkazRuianFieldSpecified;
            }
            set
            {
                this.odkazRuianFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PusobnostOd
        {
            get
            {
                return this.pusobnostOdField;
            }
            set
            {
                this.pusobnostOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PusobnostDo
        {
            get
            {
                return this.pusobnostDoField;
            }
            set
            {
                this.pusobnostDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PusobnostDoSpecified
        {
            get
            {
                return this.pusobnostDoFieldSpecified;
            }
            set
            {
                this.pusobnostDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PozastaveniOd
        {
            get
            {
                return this.pozastaveniOdField;
            }
            set
            {
                this.pozastaveniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozastaveniOdSpecified
        {
            get
            {
                return this.pozastaveniOdFieldSpecified;
            }
            set
            {
                this.pozastaveniOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PozastaveniDo
        {
            get
            {
                return this.pozastaveniDoField;
            }
            set
            {
                this.pozastaveniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PozastaveniDoSpecified
        {
            get
            {
                return this.pozastaveniDoFieldSpecified;
            }
            set
            {
                this.pozastaveniDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PreruseniOd
        {
            get
            {
                return this.preruseniOdField;
            }
            set
            {
                this.preruseniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreruseniOdSpecified
        {
            get
            {
                return this.preruseniOdFieldSpecified;
            }
            set
            {
                this.preruseniOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PreruseniDo
        {
            get
            {
                return this.preruseniDoField;
            }
            set
            {
                this.preruseniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreruseniDoSpecified
        {
            get
            {
                return this.preruseniDoFieldSpecified;
            }
            set
            {
                this.preruseniDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int KodPravniFormy
        {
            get
            {
                return this.kodPravniFormyField;
            }
            set
            {
                this.kodPravniFormyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPravniFormySpecified
        {
            get
            {
                return this.kodPravniFormyFieldSpecified;
            }
            set
            {
                this.kodPravniFormyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool OrganizacniJednotkaStatu
        {
            get
            {
                return this.organizacniJednotkaStatuField;
            }
            set
            {
                this.organizacniJednotkaStatuField = value;
            }
        }

        /// <remarks/>
        public TypOvmType TypOvm
        {
            get
            {
                return this.typOvmField;
            }
            set
            {
                this.typOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendyEditora
        {
            get
            {
                return this.kodAgendyEditoraField;
            }
            set
            {
                this.kodAgendyEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvmEditora
        {
            get
            {
                return this.kodOvmEditoraField;
            }
            set
            {
                this.kodOvmEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PrvotniDatum
        {
            get
            {
                return this.prvotniDatumField;
            }
            set
            {
                this.prvotniDatumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp
        {
            get
            {
                return this.seznamUstanoveniPpField;
            }
            set
            {
                this.seznamUstanoveniPpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OsobaCelo", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public OsobaOvmType1[] SeznamOsobVCele
        {
            get
            {
                return this.seznamOsobVCeleField;
            }
            set
            {
                this.seznamOsobVCeleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSchranka", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public DatovaSchrankaStavType2[] SeznamDatovychSchranek
        {
            get
            {
                return this.seznamDatovychSchranekField;
            }
            set
            {
                this.seznamDatovychSchranekField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PrislusnostDoKategorii", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public ZarazeniOvmKategorieType[] SeznamPrislusnostOvmDoKat
        {
            get
            {
                return this.seznamPrislusnostOvmDoKatField;
            }
            set
            {
                this.seznamPrislusnostOvmDoKatField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavNazev
        {
            get
            {
                return this.stavNazevField;
            }
            set
            {
                this.stavNazevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAdresaTextem
        {
            get
            {
                return this.stavAdresaTextemField;
            }
            set
            {
                this.stavAdresaTextemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOdkazRuian
        {
            get
            {
                return this.stavOdkazRuianField;
            }
            set
            {
                this.stavOdkazRuianField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnostiOd
        {
            get
            {
                return this.stavPusobnostiOdField;
            }
            set
            {
                this.stavPusobnostiOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnostiDo
        {
            get
            {
                return this.stavPusobnostiDoField;
            }
            set
            {
                this.stavPusobnostiDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPozastaveniOd
        {
            get
            {
                return this.stavPozastaveniOdField;
            }
            set
            {
                this.stavPozastaveniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPozastaveniDo
        {
            get
            {
                return this.stavPozastaveniDoField;
            }
            set
            {
                this.stavPozastaveniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPreruseniOd
        {
            get
            {
                return this.stavPreruseniOdField;
            }
            set
            {
                this.stavPreruseniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPreruseniDo
        {
            get
            {
                return this.stavPreruseniDoField;
            }
            set
            {
                this.stavPreruseniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOrgJednStatu
        {
            get
            {
                return this.stavOrgJednStatuField;
            }
            set
            {
                this.stavOrgJednStatuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPravnichPredpisu
        {
            get
            {
                return this.stavPravnichPredpisuField;
            }
            set
            {
                this.stavPravnichPredpisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSubjektuOvm
        {
            get
            {
                return this.stavSubjektuOvmField;
            }
            set
            {
                this.stavSubjektuOvmField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisKategoriiOvmSpuuDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisKategoriiOvmSpuuDataResponseType : RppDotazyDataResponseAbstractType
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KategorieOvm", typeof(KategorieOvmType))]
        [System.Xml.Serialization.XmlElementAttribute("KategorieSpuu", typeof(KategorieSpuuType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KategorieOvmType
    {

        private string kodKategorieOvmField;

        private string nazevField;

        private System.DateTime datumVznikuField;

        private System.DateTime datumZanikuField;

        private bool datumZanikuFieldSpecified;

        private string kodAgendyEditoraField;

        private string kodOvmEditoraField;

        private System.DateTime datumPrimarnihoZapisuField;

        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;

        private OvmVKategoriiType[] seznamOvmVKategoriiField;

        private StavRppType stavKategorieField;

        private StavRppType stavPravnichPredpisuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodKategorieOvm
        {
            get
            {
                return this.kodKategorieOvmField;
            }
            set
            {
                this.kodKategorieOvmField = value;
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
        public System.DateTime DatumVzniku
        {
            get
            {
                return this.datumVznikuField;
            }
            set
            {
                this.datumVznikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumZaniku
        {
            get
            {
                return this.datumZanikuField;
            }
            set
            {
                this.datumZanikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified
        {
            get
            {
                return this.datumZanikuFieldSpecified;
            }
            set
            {
                this.datumZanikuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendyEditora
        {
            get
            {
                return this.kodAgendyEditoraField;
            }
            set
            {
                this.kodAgendyEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvmEditora
        {
            get
            {
                return this.kodOvmEditoraField;
            }
            set
            {
                this.kodOvmEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPrimarnihoZapisu
        {
            get
            {
                return this.datumPrimarnihoZapisuField;
            }
            set
            {
                this.datumPrimarnihoZapisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp
        {
            get
            {
                return this.seznamUstanoveniPpField;
            }
            set
            {
                this.seznamUstanoveniPpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KategorieOvm", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public OvmVKategoriiType[] SeznamOvmVKategorii
        {
            get
            {
                return this.seznamOvmVKategoriiField;
            }
            set
            {
                this.seznamOvmVKategoriiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie
        {
            get
            {
                return this.stavKategorieField;
            }
            set
            {
                this.stavKategorieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPravnichPredpisu
        {
            get
            {
                return this.stavPravnichPredpisuField;
            }
            set
            {
                this.stavPravnichPredpisuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class OvmVKategoriiType
    {

        private string kodOvmField;

        private System.DateTime zarazeniOdField;

        private System.DateTime zarazeniDoField;

        private bool zarazeniDoFieldSpecified;

        private StavRppType stavField;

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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniOd
        {
            get
            {
                return this.zarazeniOdField;
            }
            set
            {
                this.zarazeniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniDo
        {
            get
            {
                return this.zarazeniDoField;
            }
            set
            {
                this.zarazeniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazeniDoSpecified
        {
            get
            {
                return this.zarazeniDoFieldSpecified;
            }
            set
            {
                this.zarazeniDoFieldSpecified = value;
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
    public partial class KategorieSpuuType
    {

        private string kodKategorieSpuuField;

        private string nazevField;

        private System.DateTime datumVznikuField;

        private System.DateTime datumZanikuField;

        private bool datumZanikuFieldSpecified;

        private string kodAgendyEditoraField;

        private string kodOvmEditoraField;

        private System.DateTime datumPrimarnihoZapisuField;

        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;

        private SpuuVKategoriiType[] seznamSpuuVKategoriiField;

        private StavRppType stavKategorieField;

        private StavRppType stavPravnichPredpisuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodKategorieSpuu
        {
            get
            {
                return this.kodKategorieSpuuField;
            }
            set
            {
                this.kodKategorieSpuuField = value;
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
        public System.DateTime DatumVzniku
        {
            get
            {
                return this.datumVznikuField;
            }
            set
            {
                this.datumVznikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumZaniku
        {
            get
            {
                return this.datumZanikuField;
            }
            set
            {
                this.datumZanikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified
        {
            get
            {
                return this.datumZanikuFieldSpecified;
            }
            set
            {
                this.datumZanikuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendyEditora
        {
            get
            {
                return this.kodAgendyEditoraField;
            }
            set
            {
                this.kodAgendyEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvmEditora
        {
            get
            {
                return this.kodOvmEditoraField;
            }
            set
            {
                this.kodOvmEditoraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumPrimarnihoZapisu
        {
            get
            {
                return this.datumPrimarnihoZapisuField;
            }
            set
            {
                this.datumPrimarnihoZapisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp
        {
            get
            {
                return this.seznamUstanoveniPpField;
            }
            set
            {
                this.seznamUstanoveniPpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KategorieSpuu", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public SpuuVKategoriiType[] SeznamSpuuVKategorii
        {
            get
            {
                return this.seznamSpuuVKategoriiField;
            }
            set
            {
                this.seznamSpuuVKategoriiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie
        {
            get
            {
                return this.stavKategorieField;
            }
            set
            {
                this.stavKategorieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPravnichPredpisu
        {
            get
            {
                return this.stavPravnichPredpisuField;
            }
            set
            {
                this.stavPravnichPredpisuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class SpuuVKategoriiType
    {

        private string kodSpuuField;

        private System.DateTime zarazeniOdField;

        private System.DateTime zarazeniDoField;

        private bool zarazeniDoFieldSpecified;

        private StavRppType stavField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodSpuu
        {
            get
            {
                return this.kodSpuuField;
            }
            set
            {
                this.kodSpuuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniOd
        {
            get
            {
                return this.zarazeniOdField;
            }
            set
            {
                this.zarazeniOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniDo
        {
            get
            {
                return this.zarazeniDoField;
            }
            set
            {
                this.zarazeniDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazeniDoSpecified
        {
            get
            {
                return this.zarazeniDoFieldSpecified;
            }
            set
            {
                this.zarazeniDoFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyOvmSpuuDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppCtiZmenyOvmSpuuDataResponseType : RppDotazyDataResponseAbstractType
    {

        private RppCtiZmenyOvmSpuuDataResponseTypeZmenaOvmSpuu[] zmenaOvmSpuuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZmenaOvmSpuu")]
        public RppCtiZmenyOvmSpuuDataResponseTypeZmenaOvmSpuu[] ZmenaOvmSpuu
        {
            get
            {
                return this.zmenaOvmSpuuField;
            }
            set
            {
                this.zmenaOvmSpuuField = value;
            }
        }
    }
}
