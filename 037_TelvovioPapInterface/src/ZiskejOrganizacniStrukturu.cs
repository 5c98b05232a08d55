namespace Telvovio.Pap.Interface
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OdpovedDataStructure",
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejOrganizacniStrukturuOdpoved:v100")]
    public class OdpovedDataStructure10
    {

        private IndikatorType indikatorZpracovaniField;

        private ChybaStructure chybaField;

        private UtvarStructure[] utvarySeznamField;

        private OsobaStructure[] osobySeznamField;

        private RoleStructure[] roleSeznamField;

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
        [System.Xml.Serialization.XmlArrayItemAttribute("Utvar", Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100", IsNullable = false)]
        public UtvarStructure[] UtvarySeznam
        {
            get
            {
                return this.utvarySeznamField;
            }
            set
            {
                this.utvarySeznamField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Osoba", Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100", IsNullable = false)]
        public OsobaStructure[] OsobySeznam
        {
            get
            {
                return this.osobySeznamField;
            }
            set
            {
                this.osobySeznamField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100", IsNullable = false)]
        public RoleStructure[] RoleSeznam
        {
            get
            {
                return this.roleSeznamField;
            }
            set
            {
                this.roleSeznamField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100")]
    public class UtvarStructure
    {

        private UUIDType intIDField;

        private UUIDType extIDField;

        private NazevType1 nazevField;

        private UUIDType intIDNadrizenyUtvarField;

        private UUIDType extIDNadrizenyUtvarField;

        private IndikatorType platnyField;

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
        public UUIDType ExtID
        {
            get
            {
                return this.extIDField;
            }
            set
            {
                this.extIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public NazevType1 Nazev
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public UUIDType IntIDNadrizenyUtvar
        {
            get
            {
                return this.intIDNadrizenyUtvarField;
            }
            set
            {
                this.intIDNadrizenyUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public UUIDType ExtIDNadrizenyUtvar
        {
            get
            {
                return this.extIDNadrizenyUtvarField;
            }
            set
            {
                this.extIDNadrizenyUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public IndikatorType Platny
        {
            get
            {
                return this.platnyField;
            }
            set
            {
                this.platnyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100")]
    public class OsobaStructure
    {

        private UUIDType intIDField;

        private UUIDType extIDField;

        private UUIDType intIDUtvarField;

        private UUIDType extIDUtvarField;

        private TextType emailField;

        private TextType jmenoField;

        private TextType prijmeniField;

        private IndikatorType kontaktniOsobaField;

        private KodType titulPredField;

        private TextType prostredniJmenoField;

        private KodType titulZaField;

        private TextType telefonField;

        private TextType mobilField;

        private TextType faxField;

        private TextType pracovniPoziceField;

        private IndikatorType platnyField;

        private IndikatorType povolitPrihlaseniDoSystemuField;

        private IndikatorType plnyPristupProVsechnyZPField;

        private NazevType1 uzivatelIdentifikatorField;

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
        public UUIDType ExtID
        {
            get
            {
                return this.extIDField;
            }
            set
            {
                this.extIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public UUIDType IntIDUtvar
        {
            get
            {
                return this.intIDUtvarField;
            }
            set
            {
                this.intIDUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public UUIDType ExtIDUtvar
        {
            get
            {
                return this.extIDUtvarField;
            }
            set
            {
                this.extIDUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public TextType Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public TextType Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public TextType Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public IndikatorType KontaktniOsoba
        {
            get
            {
                return this.kontaktniOsobaField;
            }
            set
            {
                this.kontaktniOsobaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public KodType TitulPred
        {
            get
            {
                return this.titulPredField;
            }
            set
            {
                this.titulPredField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public TextType ProstredniJmeno
        {
            get
            {
                return this.prostredniJmenoField;
            }
            set
            {
                this.prostredniJmenoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public KodType TitulZa
        {
            get
            {
                return this.titulZaField;
            }
            set
            {
                this.titulZaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public TextType Telefon
        {
            get
            {
                return this.telefonField;
            }
            set
            {
                this.telefonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public TextType Mobil
        {
            get
            {
                return this.mobilField;
            }
            set
            {
                this.mobilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public TextType Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public TextType PracovniPozice
        {
            get
            {
                return this.pracovniPoziceField;
            }
            set
            {
                this.pracovniPoziceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public IndikatorType Platny
        {
            get
            {
                return this.platnyField;
            }
            set
            {
                this.platnyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public IndikatorType PovolitPrihlaseniDoSystemu
        {
            get
            {
                return this.povolitPrihlaseniDoSystemuField;
            }
            set
            {
                this.povolitPrihlaseniDoSystemuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public IndikatorType PlnyPristupProVsechnyZP
        {
            get
            {
                return this.plnyPristupProVsechnyZPField;
            }
            set
            {
                this.plnyPristupProVsechnyZPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100")]
    public class RoleStructure
    {

        private UUIDType intIDOsobaField;

        private UUIDType extIDOsobaField;

        private RoleType roleField;

        private UUIDType intIDUtvarField;

        private UUIDType extIDUtvarField;

        private UUIDType intIDZadavaciPostupField;

        private IndikatorType pravoNaPodrizeneUtvaryField;

        private IndikatorType platnyField;

        private IndikatorType plnyPristupProPostupNeboUtvarField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UUIDType IntIDOsoba
        {
            get
            {
                return this.intIDOsobaField;
            }
            set
            {
                this.intIDOsobaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UUIDType ExtIDOsoba
        {
            get
            {
                return this.extIDOsobaField;
            }
            set
            {
                this.extIDOsobaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public RoleType Role
        {
            get
            {
                return this.roleField;
            }
            set
            {
                this.roleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public UUIDType IntIDUtvar
        {
            get
            {
                return this.intIDUtvarField;
            }
            set
            {
                this.intIDUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public UUIDType ExtIDUtvar
        {
            get
            {
                return this.extIDUtvarField;
            }
            set
            {
                this.extIDUtvarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public UUIDType IntIDZadavaciPostup
        {
            get
            {
                return this.intIDZadavaciPostupField;
            }
            set
            {
                this.intIDZadavaciPostupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public IndikatorType PravoNaPodrizeneUtvary
        {
            get
            {
                return this.pravoNaPodrizeneUtvaryField;
            }
            set
            {
                this.pravoNaPodrizeneUtvaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public IndikatorType Platny
        {
            get
            {
                return this.platnyField;
            }
            set
            {
                this.platnyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public IndikatorType PlnyPristupProPostupNeboUtvar
        {
            get
            {
                return this.plnyPristupProPostupNeboUtvarField;
            }
            set
            {
                this.plnyPristupProPostupNeboUtvarField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:cz:isvs:mmr:schemas:ZiskejOrganizacniStrukturuOdpoved:v100")]
    public class ZiskejOrganizacniStrukturuOdpovedStructure
    {

        private OdpovedDataStructure10 odpovedDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public OdpovedDataStructure10 OdpovedData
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
}
