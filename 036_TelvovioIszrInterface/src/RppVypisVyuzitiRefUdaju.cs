using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisVyuzitiRefUdajuDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisVyuzitiRefUdajuDataResponseType : RppDotazyDataResponseAbstractType
    {

        private object[] itemsField;

        private ItemsChoiceType26[] itemsElementNameField;

        private int poradoveCisloField;

        private RppVypisVyuzitiRefUdajuDataResponseTypeUdajeVyuziti[] vyuzitiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Aifo", typeof(LokalniAifoType))]
        [System.Xml.Serialization.XmlElementAttribute("Ico", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("KodAgendy", typeof(string), DataType = "NMTOKEN")]
        [System.Xml.Serialization.XmlElementAttribute("KodAis", typeof(int))]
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
        public ItemsChoiceType26[] ItemsElementName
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
        public int PoradoveCislo
        {
            get
            {
                return this.poradoveCisloField;
            }
            set
            {
                this.poradoveCisloField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajeVyuziti", IsNullable = false)]
        public RppVypisVyuzitiRefUdajuDataResponseTypeUdajeVyuziti[] Vyuziti
        {
            get
            {
                return this.vyuzitiField;
            }
            set
            {
                this.vyuzitiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisVyuzitiRefUdajuDataResponseTypeUdajeVyuziti
    {

        private System.DateTime casZpracovaniField;

        private int idZpravyField;

        private string nazevAgendyField;

        private string agendovaRoleField;

        private string kodOvmField;

        private int kodAisField;

        private bool kodAisFieldSpecified;

        private string subjektField;

        private string uzivatelField;

        private string duvodUcelField;

        private string[] seznamUdajuField;

        private object[] seznamIdentifikaciVetField;

        /// <remarks/>
        public System.DateTime CasZpracovani
        {
            get
            {
                return this.casZpracovaniField;
            }
            set
            {
                this.casZpracovaniField = value;
            }
        }

        /// <remarks/>
        public int IdZpravy
        {
            get
            {
                return this.idZpravyField;
            }
            set
            {
                this.idZpravyField = value;
            }
        }

        /// <remarks/>
        public string NazevAgendy
        {
            get
            {
                return this.nazevAgendyField;
            }
            set
            {
                this.nazevAgendyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string AgendovaRole
        {
            get
            {
                return this.agendovaRoleField;
            }
            set
            {
                this.agendovaRoleField = value;
            }
        }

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
        public int KodAis
        {
            get
            {
                return this.kodAisField;
            }
            set
            {
                this.kodAisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified
        {
            get
            {
                return this.kodAisFieldSpecified;
            }
            set
            {
                this.kodAisFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Subjekt
        {
            get
            {
                return this.subjektField;
            }
            set
            {
                this.subjektField = value;
            }
        }

        /// <remarks/>
        public string Uzivatel
        {
            get
            {
                return this.uzivatelField;
            }
            set
            {
                this.uzivatelField = value;
            }
        }

        /// <remarks/>
        public string DuvodUcel
        {
            get
            {
                return this.duvodUcelField;
            }
            set
            {
                this.duvodUcelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj", IsNullable = false)]
        public string[] SeznamUdaju
        {
            get
            {
                return this.seznamUdajuField;
            }
            set
            {
                this.seznamUdajuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikaceZaznamuTypA", typeof(IdentifikaceZaznamuTypAType), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikaceZaznamuTypP", typeof(IdentifikacePusobnostiType), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikaceZaznamuTypR", typeof(RppVypisVyuzitiRefUdajuDataResponseTypeUdajeVyuzitiIdentifikaceZaznamuTypR), IsNullable = false)]
        public object[] SeznamIdentifikaciVet
        {
            get
            {
                return this.seznamIdentifikaciVetField;
            }
            set
            {
                this.seznamIdentifikaciVetField = value;
            }
        }
    }
}
