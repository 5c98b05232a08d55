namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgZjistiAisRequest", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgZjistiAisRequestType
    {
        
        private ZadostInfoType zadostInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private string agendaField;
        
        private int aISField;
        
        private bool aISFieldSpecified;
        
        private bool jenPrihlaseneField;
        
        private bool jenPrihlaseneFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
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
        
        public int AIS
        {
            get
            {
                return this.aISField;
            }
            set
            {
                this.aISField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AISSpecified
        {
            get
            {
                return this.aISFieldSpecified;
            }
            set
            {
                this.aISFieldSpecified = value;
            }
        }
        
        public bool JenPrihlasene
        {
            get
            {
                return this.jenPrihlaseneField;
            }
            set
            {
                this.jenPrihlaseneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JenPrihlaseneSpecified
        {
            get
            {
                return this.jenPrihlaseneFieldSpecified;
            }
            set
            {
                this.jenPrihlaseneFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiVazbyRequest", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiVazbyRequestType
    {
        
        private ZadostInfoType zadostInfoField;
        
        private OrgFiltrVazbyType filtrVazbyField;
        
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
        
        public OrgFiltrVazbyType FiltrVazby
        {
            get
            {
                return this.filtrVazbyField;
            }
            set
            {
                this.filtrVazbyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgProbeRequest", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgProbeRequestType
    {
        
        private ZadostInfoType zadostInfoField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiAifoHromadneDotazRequest", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiAifoHromadneDotazRequestType
    {
        
        private ZadostInfoType zadostInfoField;
        
        private SouborType[] souboryField;
        
        private OrgSouborType[] souboryMetadataField;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Soubory", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SouborType[] Soubory
        {
            get
            {
                return this.souboryField;
            }
            set
            {
                this.souboryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SouboryMetadata", Namespace="urn:cz:isvs:org:schemas:OrgTypy:v1", IsNullable=false)]
        public OrgSouborType[] SouboryMetadata
        {
            get
            {
                return this.souboryMetadataField;
            }
            set
            {
                this.souboryMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgZalozAifoPeResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgZalozAifoPeResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgZalozAifoPeResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgZalozAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgZalozAifoResponseType
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiAifoResponseType
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiZruseneAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiZruseneAifoResponseType
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgPresifrujAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgPresifrujAifoResponseType
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgZneplatniZifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgZneplatniZifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgZneplatniZifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgSpojZifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgSpojZifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgSpojZifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgRozdelZifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgRozdelZifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgRozdelZifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgZkontrolujAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgZkontrolujAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgZkontrolujAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgPrihlasAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgPrihlasAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgPrihlasAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgOdhlasAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgOdhlasAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgOdhlasAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgKompromitujAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgKompromitujAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgKompromitujAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgKompromitujAisResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgKompromitujAisResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgKompromitujAisResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgPotvrdResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgPotvrdResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgPotvrdResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgCtiDavkuAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiDavkuAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiDavkuAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private HranyTypeHrana[] hranyField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Hrana", Namespace="urn:cz:isvs:org:schemas:OrgTypy:v1", IsNullable=false)]
        public HranyTypeHrana[] Hrany
        {
            get
            {
                return this.hranyField;
            }
            set
            {
                this.hranyField = value;
            }
        }
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgPredchudciAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgPredchudciAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgPredchudciAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgRodokmenAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgRodokmenAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgRodokmenAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private HranyTypeHrana[] hranyField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Hrana", Namespace="urn:cz:isvs:org:schemas:OrgTypy:v1", IsNullable=false)]
        public HranyTypeHrana[] Hrany
        {
            get
            {
                return this.hranyField;
            }
            set
            {
                this.hranyField = value;
            }
        }
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgCtiNotifikaceAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiNotifikaceAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiNotifikaceAifoResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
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
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgCtiZmenyAifoResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgCtiZmenyAifoResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgCtiZmenyAifoResponseType1 {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private HranyTypeHrana[] hranyField;
        
        private OrgStatusType orgStatusField;
        
        private OrgDavkaType orgDavkaField;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        public MapaAifoType MapaAifo {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Hrana", Namespace="urn:cz:isvs:org:schemas:OrgTypy:v1", IsNullable=false)]
        public HranyTypeHrana[] Hrany {
            get {
                return this.hranyField;
            }
            set {
                this.hranyField = value;
            }
        }
        
        public OrgStatusType OrgStatus {
            get {
                return this.orgStatusField;
            }
            set {
                this.orgStatusField = value;
            }
        }
        
        public OrgDavkaType OrgDavka {
            get {
                return this.orgDavkaField;
            }
            set {
                this.orgDavkaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgVlozSkupinuResponseType", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgVlozSkupinuResponse", Namespace="urn:cz:isvs:org:schemas:OrgRozhrani:v1", IsNullable=false)]
    public partial class OrgVlozSkupinuResponseType1
    {
        
        private OdpovedInfoType odpovedInfoField;
        
        private OrgStatusType orgStatusField;
        
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }
        
        public OrgStatusType OrgStatus
        {
            get
            {
                return this.orgStatusField;
            }
            set
            {
                this.orgStatusField = value;
            }
        }
    }
}
