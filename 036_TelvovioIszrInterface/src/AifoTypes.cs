namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopCtiAifo2Response", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1", IsNullable=false)]
    public class AisEopCtiAifo2ResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiAifo2DataResponseType eopOdpovedField;
        
        private string verzeZadostiField;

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
        
        public SeznamIdAdresType SeznamIdAdres {
            get {
                return this.seznamIdAdresField;
            }
            set {
                this.seznamIdAdresField = value;
            }
        }
        
        public AisEopCtiAifo2DataResponseType EopOdpoved {
            get {
                return this.eopOdpovedField;
            }
            set {
                this.eopOdpovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeZadosti {
            get {
                return this.verzeZadostiField;
            }
            set {
                this.verzeZadostiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiHromadneAifo", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo:v2", IsNullable=false)]
    public class AisEopCtiHromadneAifoType {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisSeCtiHromadneAifoDotazDataType dotazField;
        
        private string verzeZadostiField;

        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public AutorizaceType AutorizaceInfo {
            get {
                return this.autorizaceInfoField;
            }
            set {
                this.autorizaceInfoField = value;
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
        
        public SeznamIdAdresType SeznamIdAdres {
            get {
                return this.seznamIdAdresField;
            }
            set {
                this.seznamIdAdresField = value;
            }
        }
        
        public AisSeCtiHromadneAifoDotazDataType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeZadosti {
            get {
                return this.verzeZadostiField;
            }
            set {
                this.verzeZadostiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiHromadneAifoResponse", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo:v2", IsNullable=false)]
    public class AisEopCtiHromadneAifoResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiHromadneAifoDataResponseType eopOdpovedField;
        
        private string verzeZadostiField;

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
        
        public SeznamIdAdresType SeznamIdAdres {
            get {
                return this.seznamIdAdresField;
            }
            set {
                this.seznamIdAdresField = value;
            }
        }
        
        public AisEopCtiHromadneAifoDataResponseType EopOdpoved {
            get {
                return this.eopOdpovedField;
            }
            set {
                this.eopOdpovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeZadosti {
            get {
                return this.verzeZadostiField;
            }
            set {
                this.verzeZadostiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo:v2")]
    public class AisEopCtiHromadneAifoDataResponseType {
        
        private AisEopCtiHromadneAifoDataResponseTypeV1 eopOdpovedV1Field;

        public AisEopCtiHromadneAifoDataResponseTypeV1 EopOdpovedV1 {
            get {
                return this.eopOdpovedV1Field;
            }
            set {
                this.eopOdpovedV1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopCtiHromadneAifo2", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1", IsNullable=false)]
    public class AisEopCtiHromadneAifo2Type {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private AisEopCtiHromadneAifo2TypeDotaz dotazField;

        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public AutorizaceType AutorizaceInfo {
            get {
                return this.autorizaceInfoField;
            }
            set {
                this.autorizaceInfoField = value;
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
        
        public AisEopCtiHromadneAifo2TypeDotaz Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1")]
    public class AisEopCtiHromadneAifo2TypeDotaz {
        
        private bool znepristupniLogField;

        private bool znepristupniLogFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool znepristupniLog {
            get {
                return this.znepristupniLogField;
            }
            set {
                this.znepristupniLogField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool znepristupniLogSpecified {
            get {
                return this.znepristupniLogFieldSpecified;
            }
            set {
                this.znepristupniLogFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopCtiHromadneAifo2Response", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiHromadneAifo2:v1", IsNullable=false)]
    public class AisEopCtiHromadneAifo2ResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiHromadneAifo2DataResponseType eopOdpovedField;
        
        private string verzeZadostiField;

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
        
        public SeznamIdAdresType SeznamIdAdres {
            get {
                return this.seznamIdAdresField;
            }
            set {
                this.seznamIdAdresField = value;
            }
        }
        
        public AisEopCtiHromadneAifo2DataResponseType EopOdpoved {
            get {
                return this.eopOdpovedField;
            }
            set {
                this.eopOdpovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeZadosti {
            get {
                return this.verzeZadostiField;
            }
            set {
                this.verzeZadostiField = value;
            }
        }
    }
}
