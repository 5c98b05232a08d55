using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class SeznamIdAdresType
    {

        private SeznamIdAdresTypeAdresniMisto[] adresniMistoField;

        private SeznamIdAdresTypeAdresniLokalita[] adresniLokalitaField;

        private bool nacistDataField;

        private bool nacistDataFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("AdresniMisto")]
        public SeznamIdAdresTypeAdresniMisto[] AdresniMisto
        {
            get
            {
                return this.adresniMistoField;
            }
            set
            {
                this.adresniMistoField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("AdresniLokalita")]
        public SeznamIdAdresTypeAdresniLokalita[] AdresniLokalita
        {
            get
            {
                return this.adresniLokalitaField;
            }
            set
            {
                this.adresniLokalitaField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool nacistData
        {
            get
            {
                return this.nacistDataField;
            }
            set
            {
                this.nacistDataField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool nacistDataSpecified
        {
            get
            {
                return this.nacistDataFieldSpecified;
            }
            set
            {
                this.nacistDataFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class SeznamIdAdresTypeAdresniMisto
    {

        private StavOvereniPrvkuRuianType stavOvereniPrvkuField;

        private bool stavOvereniPrvkuFieldSpecified;

        private int valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public StavOvereniPrvkuRuianType stavOvereniPrvku
        {
            get
            {
                return this.stavOvereniPrvkuField;
            }
            set
            {
                this.stavOvereniPrvkuField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool stavOvereniPrvkuSpecified
        {
            get
            {
                return this.stavOvereniPrvkuFieldSpecified;
            }
            set
            {
                this.stavOvereniPrvkuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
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
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class SeznamIdAdresTypeAdresniLokalita
    {

        private StavOvereniPrvkuRuianType stavOvereniPrvkuField;

        private bool stavOvereniPrvkuFieldSpecified;

        private TypAdresniLokalityType typPrvkuField;

        private int valueField;

        /// <remarks/>
        public SeznamIdAdresTypeAdresniLokalita()
        {
            this.typPrvkuField = TypAdresniLokalityType.OB;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public StavOvereniPrvkuRuianType stavOvereniPrvku
        {
            get
            {
                return this.stavOvereniPrvkuField;
            }
            set
            {
                this.stavOvereniPrvkuField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool stavOvereniPrvkuSpecified
        {
            get
            {
                return this.stavOvereniPrvkuFieldSpecified;
            }
            set
            {
                this.stavOvereniPrvkuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(TypAdresniLokalityType.OB)]
        public TypAdresniLokalityType typPrvku
        {
            get
            {
                return this.typPrvkuField;
            }
            set
            {
                this.typPrvkuField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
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
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    [XmlIncludeAttribute(typeof(ZadostInfoIszrType))]
    public class ZadostInfoType
    {

        private System.DateTime casZadostiField;

        private string agendaField;

        private string agendovaRoleField;

        private string ovmField;

        private int aisField;

        private bool aisFieldSpecified;

        private string subjektField;

        private string uzivatelField;

        private string duvodUcelField;

        private string agendaZadostIdField;

        private string predchoziZadostIdField;

        private string iszrZadostIdField;

        private byte[] aisKontrolaField;

        private byte[] iszrKontrolaField;

        /// <remarks/>
        public System.DateTime CasZadosti
        {
            get
            {
                return this.casZadostiField;
            }
            set
            {
                this.casZadostiField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "NMTOKEN")]
        public string Agenda
        {
            get
            {
                return this.agendaField;
            }
            set
            {
                this.agendaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "NMTOKEN")]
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
        [XmlElementAttribute(DataType = "NMTOKEN")]
        public string Ovm
        {
            get
            {
                return this.ovmField;
            }
            set
            {
                this.ovmField = value;
            }
        }

        /// <remarks/>
        public int Ais
        {
            get
            {
                return this.aisField;
            }
            set
            {
                this.aisField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AisSpecified
        {
            get
            {
                return this.aisFieldSpecified;
            }
            set
            {
                this.aisFieldSpecified = value;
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
        public string AgendaZadostId
        {
            get
            {
                return this.agendaZadostIdField;
            }
            set
            {
                this.agendaZadostIdField = value;
            }
        }

        /// <remarks/>
        public string PredchoziZadostId
        {
            get
            {
                return this.predchoziZadostIdField;
            }
            set
            {
                this.predchoziZadostIdField = value;
            }
        }

        /// <remarks/>
        public string IszrZadostId
        {
            get
            {
                return this.iszrZadostIdField;
            }
            set
            {
                this.iszrZadostIdField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "base64Binary")]
        public byte[] AisKontrola
        {
            get
            {
                return this.aisKontrolaField;
            }
            set
            {
                this.aisKontrolaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "base64Binary")]
        public byte[] IszrKontrola
        {
            get
            {
                return this.iszrKontrolaField;
            }
            set
            {
                this.iszrKontrolaField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:ais:schemas:AisTypy:v1")]
    [XmlIncludeAttribute(typeof(AisProbeType))]
    [XmlIncludeAttribute(typeof(AisReklamujUdajeRobType))]
    [XmlIncludeAttribute(typeof(AisReklamujUdajeRosType))]
    [XmlIncludeAttribute(typeof(AisReklamujUdajeRppType))]
    [XmlIncludeAttribute(typeof(AgendaCtiZmenyType))]
    public abstract class AisZadostAbstractType
    {
        private ZadostInfoType zadostInfoField;

        private MapaAifoType mapaAifoField;

        private SeznamIdAdresType seznamIdAdresField;

        private AutorizaceType autorizaceInfoField;

        /// <remarks/>
        public ZadostInfoType ZadostInfo
        {
            get
            {
                return this.zadostInfoField;
            }
            set
            {
                this.zadostInfoField = value;
            }
        }

        /// <remarks/>
        public MapaAifoType MapaAifo
        {
            get
            {
                return this.mapaAifoField;
            }
            set
            {
                this.mapaAifoField = value;
            }
        }

        /// <remarks/>
        public SeznamIdAdresType SeznamIdAdres
        {
            get
            {
                return this.seznamIdAdresField;
            }
            set
            {
                this.seznamIdAdresField = value;
            }
        }

        /// <remarks/>
        public AutorizaceType AutorizaceInfo
        {
            get
            {
                return this.autorizaceInfoField;
            }
            set
            {
                this.autorizaceInfoField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    public class ZadostInfoIszrType : ZadostInfoType
    {

        private int prioritaAisField;

        private bool prioritaAisFieldSpecified;

        /// <remarks/>
        public int PrioritaAis
        {
            get
            {
                return this.prioritaAisField;
            }
            set
            {
                this.prioritaAisField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PrioritaAisSpecified
        {
            get
            {
                return this.prioritaAisFieldSpecified;
            }
            set
            {
                this.prioritaAisFieldSpecified = value;
            }
        }
    }
}
