namespace Telvovio.Iszr.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class OPTypeBOK : BOKType
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class BOKType
    {
        private byte[] bokField;
        
        private System.Nullable<System.DateTime> zmenaBokField;
        
        private bool zmenaBokFieldSpecified;
        
        private System.Nullable<System.DateTime> zablokovaniBokField;
        
        private bool zablokovaniBokFieldSpecified;
        
        private System.Nullable<System.DateTime> odblokovaniBokField;
        
        private bool odblokovaniBokFieldSpecified;

        [XmlElement(DataType="base64Binary", IsNullable=true)]
        public byte[] Bok
        {
            get
            {
                return this.bokField;
            }
            set
            {
                this.bokField = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ZmenaBok
        {
            get
            {
                return this.zmenaBokField;
            }
            set
            {
                this.zmenaBokField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZmenaBokSpecified
        {
            get
            {
                return this.zmenaBokFieldSpecified;
            }
            set
            {
                this.zmenaBokFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> ZablokovaniBok
        {
            get
            {
                return this.zablokovaniBokField;
            }
            set
            {
                this.zablokovaniBokField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZablokovaniBokSpecified
        {
            get
            {
                return this.zablokovaniBokFieldSpecified;
            }
            set
            {
                this.zablokovaniBokFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> OdblokovaniBok
        {
            get
            {
                return this.odblokovaniBokField;
            }
            set
            {
                this.odblokovaniBokField = value;
            }
        }
        
        [XmlIgnore]
        public bool OdblokovaniBokSpecified
        {
            get
            {
                return this.odblokovaniBokFieldSpecified;
            }
            set
            {
                this.odblokovaniBokFieldSpecified = value;
            }
        }
    }

    [XmlType(TypeName="CertifikatType", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class CertifikatType1
    {
        private System.Nullable<System.DateTime> aktivaceCipField;
        
        private bool aktivaceCipFieldSpecified;
        
        private System.Nullable<System.DateTime> deaktivaceCipField;
        
        private bool deaktivaceCipFieldSpecified;
        
        private System.Nullable<System.DateTime> zablokovaniSZRField;
        
        private bool zablokovaniSZRFieldSpecified;

        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> AktivaceCip
        {
            get
            {
                return this.aktivaceCipField;
            }
            set
            {
                this.aktivaceCipField = value;
            }
        }
        
        [XmlIgnore]
        public bool AktivaceCipSpecified
        {
            get
            {
                return this.aktivaceCipFieldSpecified;
            }
            set
            {
                this.aktivaceCipFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> DeaktivaceCip
        {
            get
            {
                return this.deaktivaceCipField;
            }
            set
            {
                this.deaktivaceCipField = value;
            }
        }
        
        [XmlIgnore]
        public bool DeaktivaceCipSpecified
        {
            get
            {
                return this.deaktivaceCipFieldSpecified;
            }
            set
            {
                this.deaktivaceCipFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> ZablokovaniSZR
        {
            get
            {
                return this.zablokovaniSZRField;
            }
            set
            {
                this.zablokovaniSZRField = value;
            }
        }
        
        [XmlIgnore]
        public bool ZablokovaniSZRSpecified
        {
            get
            {
                return this.zablokovaniSZRFieldSpecified;
            }
            set
            {
                this.zablokovaniSZRFieldSpecified = value;
            }
        }
    }

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class KompletniUdajeOPTypeNeplatnyOP : NeplatnyOPTyp
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class NeplatnyOPTyp
    {
        private NeplatnyOPTypOPCislo oPCisloField;
        
        private string oPSerieField;
        
        private NeplatnyOPDatumType itemField;
        
        private ItemChoiceType2 itemElementNameField;
        
        private string stavDokladuKodField;
        
        private string stavDokladuTextField;

        [XmlElement(IsNullable=true)]
        public NeplatnyOPTypOPCislo OPCislo
        {
            get
            {
                return this.oPCisloField;
            }
            set
            {
                this.oPCisloField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string OPSerie
        {
            get
            {
                return this.oPSerieField;
            }
            set
            {
                this.oPSerieField = value;
            }
        }
        
        [XmlElement("Odcizeni", typeof(NeplatnyOPDatumType), IsNullable=true)]
        [XmlElement("UkonceniPlatnosti", typeof(NeplatnyOPDatumType), IsNullable=true)]
        [XmlElement("Zniceni", typeof(NeplatnyOPDatumType), IsNullable=true)]
        [XmlElement("Ztrata", typeof(NeplatnyOPDatumType), IsNullable=true)]
        [XmlChoiceIdentifier("ItemElementName")]
        public NeplatnyOPDatumType Item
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
        
        [XmlIgnore]
        public ItemChoiceType2 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string StavDokladuKod
        {
            get
            {
                return this.stavDokladuKodField;
            }
            set
            {
                this.stavDokladuKodField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string StavDokladuText
        {
            get
            {
                return this.stavDokladuTextField;
            }
            set
            {
                this.stavDokladuTextField = value;
            }
        }
    }

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class NeplatnyOPTypOPCislo
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private string valueField;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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
        
        [XmlText]
        public string Value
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

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class NeplatnyOPDatumType
    {
        private System.Nullable<System.DateTime> datumField;
        
        private bool datumFieldSpecified;

        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }
        
        [XmlIgnore]
        public bool DatumSpecified
        {
            get
            {
                return this.datumFieldSpecified;
            }
            set
            {
                this.datumFieldSpecified = value;
            }
        }
    }

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class KompletniUdajeOPTypeOPPotvrzeni : PotvrzeniOPType
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public class PotvrzeniOPType
    {
        private string cisloPotvrzeniField;
        
        private string seriePotvrzeniField;
        
        private string typPotvrzeniKodField;
        
        private string typPotvrzeniField;
        
        private System.Nullable<System.DateTime> platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.Nullable<System.DateTime> platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string uradTypField;
        
        private System.Nullable<int> uradKodField;
        
        private bool uradKodFieldSpecified;
        
        private System.Nullable<int> uradKodCsuField;
        
        private bool uradKodCsuFieldSpecified;
        
        private string uradNazevField;
        
        private PotvrzeniOPTypeOPCislo oPCisloField;
        
        private string oPSerieField;

        [XmlElement(IsNullable=true)]
        public string CisloPotvrzeni
        {
            get
            {
                return this.cisloPotvrzeniField;
            }
            set
            {
                this.cisloPotvrzeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string SeriePotvrzeni
        {
            get
            {
                return this.seriePotvrzeniField;
            }
            set
            {
                this.seriePotvrzeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string TypPotvrzeniKod
        {
            get
            {
                return this.typPotvrzeniKodField;
            }
            set
            {
                this.typPotvrzeniKodField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string TypPotvrzeni
        {
            get
            {
                return this.typPotvrzeniField;
            }
            set
            {
                this.typPotvrzeniField = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostOd
        {
            get
            {
                return this.platnostOdField;
            }
            set
            {
                this.platnostOdField = value;
            }
        }
        
        [XmlIgnore]
        public bool PlatnostOdSpecified
        {
            get
            {
                return this.platnostOdFieldSpecified;
            }
            set
            {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostDo
        {
            get
            {
                return this.platnostDoField;
            }
            set
            {
                this.platnostDoField = value;
            }
        }
        
        [XmlIgnore]
        public bool PlatnostDoSpecified
        {
            get
            {
                return this.platnostDoFieldSpecified;
            }
            set
            {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string UradTyp
        {
            get
            {
                return this.uradTypField;
            }
            set
            {
                this.uradTypField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<int> UradKod
        {
            get
            {
                return this.uradKodField;
            }
            set
            {
                this.uradKodField = value;
            }
        }
        
        [XmlIgnore]
        public bool UradKodSpecified
        {
            get
            {
                return this.uradKodFieldSpecified;
            }
            set
            {
                this.uradKodFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<int> UradKodCsu
        {
            get
            {
                return this.uradKodCsuField;
            }
            set
            {
                this.uradKodCsuField = value;
            }
        }
        
        [XmlIgnore]
        public bool UradKodCsuSpecified
        {
            get
            {
                return this.uradKodCsuFieldSpecified;
            }
            set
            {
                this.uradKodCsuFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string UradNazev
        {
            get
            {
                return this.uradNazevField;
            }
            set
            {
                this.uradNazevField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public PotvrzeniOPTypeOPCislo OPCislo
        {
            get
            {
                return this.oPCisloField;
            }
            set
            {
                this.oPCisloField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string OPSerie
        {
            get
            {
                return this.oPSerieField;
            }
            set
            {
                this.oPSerieField = value;
            }
        }
    }

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class PotvrzeniOPTypeOPCislo
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;
        
        private string valueField;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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
        
        [XmlText]
        public string Value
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

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class KompletniUdajeOPTypeKomunikace : KomunikaceSOsobouType
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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

    [XmlType(AnonymousType=true, Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class KompletniUdajeOPTypeElektronickaIdentifikace : ElektronickaIdentifikaceType
    {
        private StavType1 stavField;
        
        private bool stavFieldSpecified;

        [XmlAttribute]
        public StavType1 stav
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
        
        [XmlIgnore]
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

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class ElektronickaIdentifikaceType
    {
        private System.Nullable<System.DateTime> datumCasIdentField;
        
        private bool datumCasIdentFieldSpecified;
        
        private string mistoIdentField;
        
        private string subjektIdentField;

        [XmlElement(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumCasIdent
        {
            get
            {
                return this.datumCasIdentField;
            }
            set
            {
                this.datumCasIdentField = value;
            }
        }
        
        [XmlIgnore]
        public bool DatumCasIdentSpecified
        {
            get
            {
                return this.datumCasIdentFieldSpecified;
            }
            set
            {
                this.datumCasIdentFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string MistoIdent
        {
            get
            {
                return this.mistoIdentField;
            }
            set
            {
                this.mistoIdentField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string SubjektIdent
        {
            get
            {
                return this.subjektIdentField;
            }
            set
            {
                this.subjektIdentField = value;
            }
        }
    }

    [XmlType(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class AisEopCtiIdFotoDataResponseTypeV1 : AisSeDotazyDataResponseType1
    {
        private LokalniAifoType aifoField;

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
    }
}
