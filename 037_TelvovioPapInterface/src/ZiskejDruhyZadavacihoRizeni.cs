namespace Telvovio.Pap.Interface
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeniOdpoved:v100")]
    public class ZiskejDruhyZadavacihoRizeniOdpovedStructure
    {

        private OdpovedDataStructure12 odpovedDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public OdpovedDataStructure12 OdpovedData
        {
            get
            {
                return this.odpovedDataField;
            }
            set
            {
                this.odpovedDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PozadavekDataStructure",
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeni:v100")]
    public class PozadavekDataStructure16
    {

        private NazevType1 elektronickyNastrojIdentifikatorField;

        private NazevType1 uzivatelIdentifikatorField;

        private object[] itemsField;

        private ItemsChoiceType6[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order = 0)]
        public NazevType1 ElektronickyNastrojIdentifikator
        {
            get
            {
                return this.elektronickyNastrojIdentifikatorField;
            }
            set
            {
                this.elektronickyNastrojIdentifikatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order = 1)]
        public NazevType1 UzivatelIdentifikator
        {
            get
            {
                return this.uzivatelIdentifikatorField;
            }
            set
            {
                this.uzivatelIdentifikatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DruhVZ", typeof(DruhVZType2), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("EvidencniCisloRS", typeof(Poznamka64Type), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("NaZakladeRS", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("ObecnaVyjimka", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("PostupZadavatele", typeof(PostupZadavateleType1), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("PredmetSocSluzby", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("PredmetZeSpecialnimSeznamuZbozi", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("PredpokladanaHodnota", typeof(CenaType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCislo", typeof(SystemoveCisloType1), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("TypVZ", typeof(TypZakazkyType1), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("VysledekZP", typeof(TypSmlouvyType1), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("ZadavanaVDNS", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("ZakazkaVOblastiObranyABezpecnosti", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("ZavedeniDNS", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("ZvlastniVyjimka", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order = 2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order = 3)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType6[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public class Poznamka64Type : TextType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancniCastkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektZakladniJmeniType))]
    public class CenaType
    {

        private string menaKodField;

        private string menaCiselnikIDField;

        private string objektIDField;

        private System.Xml.XmlAttribute[] anyAttrField;

        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string menaKod
        {
            get
            {
                return this.menaKodField;
            }
            set
            {
                this.menaKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string menaCiselnikID
        {
            get
            {
                return this.menaCiselnikIDField;
            }
            set
            {
                this.menaCiselnikIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string objektID
        {
            get
            {
                return this.objektIDField;
            }
            set
            {
                this.objektIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:micr:schemas:CommonTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektZakladniJmeniType))]
    public class FinancniCastkaType : CenaType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:BusinessTypes:v2")]
    public class SubjektZakladniJmeniType : FinancniCastkaType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeni:v100")]
    public class ZiskejDruhyZadavacihoRizeniPozadavekStructure
    {

        private PozadavekDataStructure16 pozadavekDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PozadavekDataStructure16 PozadavekData
        {
            get
            {
                return this.pozadavekDataField;
            }
            set
            {
                this.pozadavekDataField = value;
            }
        }
    }
}
