using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class KompletniSpuuType
    {

        private string kodSpuuField;

        private int icoField;

        private System.DateTime datumVznikuField;

        private System.DateTime datumZanikuField;

        private bool datumZanikuFieldSpecified;

        private System.DateTime pozastaveniOdField;

        private bool pozastaveniOdFieldSpecified;

        private System.DateTime pozastaveniDoField;

        private bool pozastaveniDoFieldSpecified;

        private System.DateTime preruseniOdField;

        private bool preruseniOdFieldSpecified;

        private System.DateTime preruseniDoField;

        private bool preruseniDoFieldSpecified;

        private string kodAgendyEditoraField;

        private string kodOvmEditoraField;

        private System.DateTime prvotniDatumField;

        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;

        private ZarazeniSpuuKategorieType[] seznamPrislusnostSpuuDoKatField;

        private StavRppType stavDatumuVznikuField;

        private StavRppType stavDatumuZanikuField;

        private StavRppType stavPozastaveniOdField;

        private StavRppType stavPozastaveniDoField;

        private StavRppType stavPreruseniOdField;

        private StavRppType stavPreruseniDoField;

        private StavRppType stavSubjektuSpuuField;

        private StavRppType stavPravnichPredpisuField;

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

        [System.Xml.Serialization.XmlArrayItemAttribute("PrislusnostDoKategorii", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public ZarazeniSpuuKategorieType[] SeznamPrislusnostSpuuDoKat
        {
            get
            {
                return this.seznamPrislusnostSpuuDoKatField;
            }
            set
            {
                this.seznamPrislusnostSpuuDoKatField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumuVzniku
        {
            get
            {
                return this.stavDatumuVznikuField;
            }
            set
            {
                this.stavDatumuVznikuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumuZaniku
        {
            get
            {
                return this.stavDatumuZanikuField;
            }
            set
            {
                this.stavDatumuZanikuField = value;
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
        public StavRppType stavSubjektuSpuu
        {
            get
            {
                return this.stavSubjektuSpuuField;
            }
            set
            {
                this.stavSubjektuSpuuField = value;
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
    }
}
