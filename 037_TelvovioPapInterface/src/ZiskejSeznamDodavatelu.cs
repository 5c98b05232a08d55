namespace Telvovio.Pap.Interface
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DodavatelStructure",
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavateluOdpoved:v100")]
    public class DodavatelStructure1
    {

        private UUIDType intIDField;

        private NazevType1 uredniNazevField;

        private KodType iCOField;

        private Ostatni32Type jinyIdentifikatorField;

        private TextType obecField;

        private StatType statField;

        private EmailType kontaktniEmailField;

        private TextType kontaktniTelefonField;

        private DICType dICField;

        private IndikatorType zahranicniOrganizaceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UUIDType IntID
        {
            get
            {
                return this.intIDField;
            }
            set
            {
                this.intIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public NazevType1 UredniNazev
        {
            get
            {
                return this.uredniNazevField;
            }
            set
            {
                this.uredniNazevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public KodType ICO
        {
            get
            {
                return this.iCOField;
            }
            set
            {
                this.iCOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ostatni32Type JinyIdentifikator
        {
            get
            {
                return this.jinyIdentifikatorField;
            }
            set
            {
                this.jinyIdentifikatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public TextType Obec
        {
            get
            {
                return this.obecField;
            }
            set
            {
                this.obecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public StatType Stat
        {
            get
            {
                return this.statField;
            }
            set
            {
                this.statField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public EmailType KontaktniEmail
        {
            get
            {
                return this.kontaktniEmailField;
            }
            set
            {
                this.kontaktniEmailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public TextType KontaktniTelefon
        {
            get
            {
                return this.kontaktniTelefonField;
            }
            set
            {
                this.kontaktniTelefonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public DICType DIC
        {
            get
            {
                return this.dICField;
            }
            set
            {
                this.dICField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public IndikatorType ZahranicniOrganizace
        {
            get
            {
                return this.zahranicniOrganizaceField;
            }
            set
            {
                this.zahranicniOrganizaceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:micr:schemas:SpaceTypes:v1")]
    public class StatType : TextType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OdpovedDataStructure",
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavateluOdpoved:v100")]
    public class OdpovedDataStructure11
    {

        private IndikatorType indikatorZpracovaniField;

        private ChybaStructure chybaField;

        private DodavatelStructure1[] seznamDodavateluField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order = 0)]
        public IndikatorType IndikatorZpracovani
        {
            get
            {
                return this.indikatorZpracovaniField;
            }
            set
            {
                this.indikatorZpracovaniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order = 1)]
        public ChybaStructure Chyba
        {
            get
            {
                return this.chybaField;
            }
            set
            {
                this.chybaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dodavatel", IsNullable = false)]
        public DodavatelStructure1[] SeznamDodavatelu
        {
            get
            {
                return this.seznamDodavateluField;
            }
            set
            {
                this.seznamDodavateluField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavateluOdpoved:v100")]
    public class ZiskejSeznamDodavateluOdpovedStructure
    {

        private OdpovedDataStructure11 odpovedDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public OdpovedDataStructure11 OdpovedData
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
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavatelu:v100")]
    public class PozadavekDataStructure15
    {

        private NazevType1 elektronickyNastrojIdentifikatorField;

        private object itemField;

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
        [System.Xml.Serialization.XmlElementAttribute("ICO", typeof(ICOType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("ObdobiOd", typeof(DatumType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order = 1)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumXMLType))]
    public class DatumType
    {

        private string objektIDField;

        private System.Xml.XmlAttribute[] anyAttrField;

        private System.DateTime valueField;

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
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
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
    public class DatumXMLType : DatumType
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavatelu:v100")]
    public class ZiskejSeznamDodavateluPozadavekStructure
    {

        private PozadavekDataStructure15 pozadavekDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PozadavekDataStructure15 PozadavekData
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
