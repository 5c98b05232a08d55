using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KompletniOvm2Type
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

        private PracovisteVypisType[] seznamPracovisteVypisField;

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

        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable = false)]
        public PracovisteVypisType[] SeznamPracovisteVypis
        {
            get
            {
                return this.seznamPracovisteVypisField;
            }
            set
            {
                this.seznamPracovisteVypisField = value;
            }
        }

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
}
