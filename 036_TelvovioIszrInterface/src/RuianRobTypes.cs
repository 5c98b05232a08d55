namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiHistBokDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    public partial class RobCtiHistBokDataResponseType : RobDotazyDataResponseType
    {
        private RobCtiHistBokDataResponseTypeHistorieBok[] historieBokField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HistorieBok")]
        public RobCtiHistBokDataResponseTypeHistorieBok[] HistorieBok
        {
            get
            {
                return this.historieBokField;
            }
            set
            {
                this.historieBokField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    public partial class RobCtiHistBokDataResponseTypeHistorieBok
    {
        private int idDenField;

        private long idZadostField;

        private System.DateTime tsField;

        private BokBlokaceType blokaceUradField;

        private BokBlokaceType blokaceSubjektField;

        private BokAutentizaceType autentizaceField;

        private BokPocetPokusuType pocetPokusuField;

        /// <remarks/>
        public int IdDen
        {
            get
            {
                return this.idDenField;
            }
            set
            {
                this.idDenField = value;
            }
        }

        /// <remarks/>
        public long IdZadost
        {
            get
            {
                return this.idZadostField;
            }
            set
            {
                this.idZadostField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Ts
        {
            get
            {
                return this.tsField;
            }
            set
            {
                this.tsField = value;
            }
        }

        /// <remarks/>
        public BokBlokaceType BlokaceUrad
        {
            get
            {
                return this.blokaceUradField;
            }
            set
            {
                this.blokaceUradField = value;
            }
        }

        /// <remarks/>
        public BokBlokaceType BlokaceSubjekt
        {
            get
            {
                return this.blokaceSubjektField;
            }
            set
            {
                this.blokaceSubjektField = value;
            }
        }

        /// <remarks/>
        public BokAutentizaceType Autentizace
        {
            get
            {
                return this.autentizaceField;
            }
            set
            {
                this.autentizaceField = value;
            }
        }

        /// <remarks/>
        public BokPocetPokusuType PocetPokusu
        {
            get
            {
                return this.pocetPokusuField;
            }
            set
            {
                this.pocetPokusuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(RobCtiHistBokDataResponseType))]
    [XmlInclude(typeof(RobCtiStavBokDataResponseType))]
    [XmlInclude(typeof(RobOverBokDataResponseType))]
    [XmlInclude(typeof(RobCtiZmenyProDSDataResponseType))]
    [XmlInclude(typeof(RobVypisSouhlasuPoskytnutiTretiOsobeDataResponseType))]
    [XmlInclude(typeof(RobVypisSouhlasuPoskytnutiDataResponseType))]
    [XmlInclude(typeof(RobVypisVyuzitiPoskytnutiDataResponseType))]
    [XmlInclude(typeof(RobVypisBlokaceDataResponseType))]
    [XmlInclude(typeof(RobCtiZmenyZalozDataResponseType))]
    [XmlInclude(typeof(RobCtiZmenyDataResponseType))]
    [XmlInclude(typeof(RobCtiPodleAdresyDataResponseType))]
    [XmlInclude(typeof(RobCtiPodleUdajuDataResponseType))]
    [XmlInclude(typeof(RobCtiHromadneAifoDataResponseType))]
    [XmlInclude(typeof(RobCtiEditoraDataResponseType))]
    [XmlInclude(typeof(RobAutentizaceDataResponseType))]
    [XmlInclude(typeof(RobCtiAifoDataResponseType))]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    public abstract partial class RobDotazyDataResponseType
    {

        private RobAplikacniStatusType robAplikacniStatusField;

        /// <remarks/>
        public RobAplikacniStatusType RobAplikacniStatus
        {
            get
            {
                return this.robAplikacniStatusField;
            }
            set
            {
                this.robAplikacniStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class BokPocetPokusuType
    {

        private sbyte pocetPokusuField;

        private System.DateTime pocetPokusuTsField;

        /// <remarks/>
        public sbyte PocetPokusu
        {
            get
            {
                return this.pocetPokusuField;
            }
            set
            {
                this.pocetPokusuField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PocetPokusuTs
        {
            get
            {
                return this.pocetPokusuTsField;
            }
            set
            {
                this.pocetPokusuTsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class BokAutentizaceType
    {

        private bool autentizaceField;

        private System.DateTime autentizaceTsField;

        /// <remarks/>
        public bool Autentizace
        {
            get
            {
                return this.autentizaceField;
            }
            set
            {
                this.autentizaceField = value;
            }
        }

        /// <remarks/>
        public System.DateTime AutentizaceTs
        {
            get
            {
                return this.autentizaceTsField;
            }
            set
            {
                this.autentizaceTsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class BokBlokaceType
    {

        private bool blokaceField;

        private System.DateTime blokaceTsField;

        /// <remarks/>
        public bool Blokace
        {
            get
            {
                return this.blokaceField;
            }
            set
            {
                this.blokaceField = value;
            }
        }

        /// <remarks/>
        public System.DateTime BlokaceTs
        {
            get
            {
                return this.blokaceTsField;
            }
            set
            {
                this.blokaceTsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class PoskytnutiTretiOsobeType
    {

        private LokalniAifoType aifoField;

        private long idSouhlasuField;

        private bool idSouhlasuFieldSpecified;

        private System.DateTime souhlasCasField;

        private bool souhlasCasFieldSpecified;

        private object[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;

        private string datovaSchrankaPoskytnutiField;

        private long seznamUdajuPoskytnutiField;

        private bool seznamUdajuPoskytnutiFieldSpecified;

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
        public long IdSouhlasu
        {
            get
            {
                return this.idSouhlasuField;
            }
            set
            {
                this.idSouhlasuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSouhlasuSpecified
        {
            get
            {
                return this.idSouhlasuFieldSpecified;
            }
            set
            {
                this.idSouhlasuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime SouhlasCas
        {
            get
            {
                return this.souhlasCasField;
            }
            set
            {
                this.souhlasCasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SouhlasCasSpecified
        {
            get
            {
                return this.souhlasCasFieldSpecified;
            }
            set
            {
                this.souhlasCasFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AifoPoskytnuti", typeof(LokalniAifoType))]
        [System.Xml.Serialization.XmlElementAttribute("IcoPoskytnuti", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("Jmeno", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Prijmeni", typeof(string))]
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
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName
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

        /// <remarks/>
        public string DatovaSchrankaPoskytnuti
        {
            get
            {
                return this.datovaSchrankaPoskytnutiField;
            }
            set
            {
                this.datovaSchrankaPoskytnutiField = value;
            }
        }

        /// <remarks/>
        public long SeznamUdajuPoskytnuti
        {
            get
            {
                return this.seznamUdajuPoskytnutiField;
            }
            set
            {
                this.seznamUdajuPoskytnutiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamUdajuPoskytnutiSpecified
        {
            get
            {
                return this.seznamUdajuPoskytnutiFieldSpecified;
            }
            set
            {
                this.seznamUdajuPoskytnutiFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class PoskytnutiJineOsobeType
    {

        private long idSouhlasuField;

        private bool idSouhlasuFieldSpecified;

        private System.DateTime souhlasCasField;

        private bool souhlasCasFieldSpecified;

        private object[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        private string datovaSchrankaPoskytnutiField;

        private long seznamUdajuPoskytnutiField;

        private bool seznamUdajuPoskytnutiFieldSpecified;

        /// <remarks/>
        public long IdSouhlasu
        {
            get
            {
                return this.idSouhlasuField;
            }
            set
            {
                this.idSouhlasuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSouhlasuSpecified
        {
            get
            {
                return this.idSouhlasuFieldSpecified;
            }
            set
            {
                this.idSouhlasuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime SouhlasCas
        {
            get
            {
                return this.souhlasCasField;
            }
            set
            {
                this.souhlasCasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SouhlasCasSpecified
        {
            get
            {
                return this.souhlasCasFieldSpecified;
            }
            set
            {
                this.souhlasCasFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AifoPoskytnuti", typeof(LokalniAifoType))]
        [System.Xml.Serialization.XmlElementAttribute("IcoPoskytnuti", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("Jmeno", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Nazev", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Prijmeni", typeof(string))]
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
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName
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

        /// <remarks/>
        public string DatovaSchrankaPoskytnuti
        {
            get
            {
                return this.datovaSchrankaPoskytnutiField;
            }
            set
            {
                this.datovaSchrankaPoskytnutiField = value;
            }
        }

        /// <remarks/>
        public long SeznamUdajuPoskytnuti
        {
            get
            {
                return this.seznamUdajuPoskytnutiField;
            }
            set
            {
                this.seznamUdajuPoskytnutiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamUdajuPoskytnutiSpecified
        {
            get
            {
                return this.seznamUdajuPoskytnutiFieldSpecified;
            }
            set
            {
                this.seznamUdajuPoskytnutiFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class ObcanstviStavType
    {

        private StavType stavField;

        private bool stavFieldSpecified;

        private System.DateTime zmenaCasField;

        private bool zmenaCasFieldSpecified;

        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stav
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime zmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zmenaCasSpecified
        {
            get
            {
                return this.zmenaCasFieldSpecified;
            }
            set
            {
                this.zmenaCasFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class RobAplikacniStatusType
    {

        private VysledekKodType vysledekRobKodTypeField;

        private RobAplikacniStatusTypeVysledekDetail[] vysledekDetailField;

        /// <remarks/>
        public VysledekKodType VysledekRobKodType
        {
            get
            {
                return this.vysledekRobKodTypeField;
            }
            set
            {
                this.vysledekRobKodTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public RobAplikacniStatusTypeVysledekDetail[] VysledekDetail
        {
            get
            {
                return this.vysledekDetailField;
            }
            set
            {
                this.vysledekDetailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public partial class RobAplikacniStatusTypeVysledekDetail
    {

        private VysledekSubKodRobType vysledekSubKodField;

        private string vysledekPopisField;

        /// <remarks/>
        public VysledekSubKodRobType VysledekSubKod
        {
            get
            {
                return this.vysledekSubKodField;
            }
            set
            {
                this.vysledekSubKodField = value;
            }
        }

        /// <remarks/>
        public string VysledekPopis
        {
            get
            {
                return this.vysledekPopisField;
            }
            set
            {
                this.vysledekPopisField = value;
            }
        }
    }
}
