namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiIdFoto", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1", IsNullable=false)]
    public class AisEopCtiIdFotoType {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiIdFotoDataType dotazField;
        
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
        
        public AisEopCtiIdFotoDataType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1")]
    public class AisEopCtiIdFotoDataType {
        
        private long idFotoField;
        
        private string verzeSluzbyField;

        public long IdFoto {
            get {
                return this.idFotoField;
            }
            set {
                this.idFotoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeSluzby {
            get {
                return this.verzeSluzbyField;
            }
            set {
                this.verzeSluzbyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiIdFotoResponse", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1", IsNullable=false)]
    public class AisEopCtiIdFotoResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiIdFotoDataResponseType eopOdpovedField;
        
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
        
        public AisEopCtiIdFotoDataResponseType EopOdpoved {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiIdFoto:v1")]
    public class AisEopCtiIdFotoDataResponseType {
        
        private AisEopCtiIdFotoDataResponseTypeV1 eopOdpovedV1Field;

        public AisEopCtiIdFotoDataResponseTypeV1 EopOdpovedV1 {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiPodleUdaju", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2", IsNullable=false)]
    public class AisEopCtiPodleUdajuType {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiPodleUdajuDataType dotazField;
        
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
        
        public AisEopCtiPodleUdajuDataType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2")]
    public class AisEopCtiPodleUdajuDataType {

        private AisSeCtiPodleUdajuDataType itemField;

        private string verzeSluzbyField;

        [System.Xml.Serialization.XmlElementAttribute("AisEopCtiPodleDokladData", typeof(AisEopCtiPodleDokladDataType))]
        [System.Xml.Serialization.XmlElementAttribute("AisEopCtiPodleUdajuData", typeof(AisEopCtiPodleUdajuDotazDataType))]
        public AisSeCtiPodleUdajuDataType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeSluzby {
            get {
                return this.verzeSluzbyField;
            }
            set {
                this.verzeSluzbyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiPodleUdajuResponse", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2", IsNullable=false)]
    public class AisEopCtiPodleUdajuResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiPodleUdajuDataResponseType eopOdpovedField;
        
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
        
        public AisEopCtiPodleUdajuDataResponseType EopOdpoved {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju:v2")]
    public class AisEopCtiPodleUdajuDataResponseType {
        
        private AisEopCtiPodleUdajuDataResponseTypeV1 eopOdpovedV1Field;

        public AisEopCtiPodleUdajuDataResponseTypeV1 EopOdpovedV1 {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopCtiPodleUdaju2", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiPodleUdaju2:v1", IsNullable=false)]
    public class AisEopCtiPodleUdaju2Type {
        
        private ZadostInfoType zadostInfoField;
        
        private AutorizaceType autorizaceInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private AisEopCtiPodleUdaju2DataType dotazField;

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
        
        public AisEopCtiPodleUdaju2DataType Dotaz {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AisEopMediaCtiPodleUdaju2DataType))]
    public class AisEopCtiPodleUdaju2DataType {
        
        private string rodneCisloField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;

        private bool datumNarozeniFieldSpecified;

        private string jmenoField;
        
        private string prijmeniField;
        
        private MistoDotazType mistoNarozeniField;
        
        private AdresniMistoDotazType adresaTPField;
        
        private System.Nullable<int> opCisloField;

        private bool opCisloFieldSpecified;

        private string opSerieField;
        
        private TypPorovnaniType3 typPorovnaniField;

        private bool typPorovnaniFieldSpecified;

        private bool znepristupniLogField;

        private bool znepristupniLogFieldSpecified;

        private string verzeSluzbyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MistoDotazType MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AdresniMistoDotazType AdresaTP {
            get {
                return this.adresaTPField;
            }
            set {
                this.adresaTPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OpCislo {
            get {
                return this.opCisloField;
            }
            set {
                this.opCisloField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpCisloSpecified {
            get {
                return this.opCisloFieldSpecified;
            }
            set {
                this.opCisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OpSerie {
            get {
                return this.opSerieField;
            }
            set {
                this.opSerieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypPorovnaniType3 typPorovnani {
            get {
                return this.typPorovnaniField;
            }
            set {
                this.typPorovnaniField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typPorovnaniSpecified {
            get {
                return this.typPorovnaniFieldSpecified;
            }
            set {
                this.typPorovnaniFieldSpecified = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeSluzby {
            get {
                return this.verzeSluzbyField;
            }
            set {
                this.verzeSluzbyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public class AisEopMediaCtiPodleUdaju2DataType : AisEopCtiPodleUdaju2DataType {
        
        private AisEopMediaCtiPodleUdaju2DataTypeKriteriaProFotky kriteriaProFotkyField;
        
        private AisEopMediaCtiPodleUdaju2DataTypeKriteriaProPodpis kriteriaProPodpisField;
        
        private AisEopMediaCtiPodleUdaju2DataTypeKriteriaProPodpisPrevzeti kriteriaProPodpisPrevzetiField;
        
        private byte[] klicProSifrovaniField;

        public AisEopMediaCtiPodleUdaju2DataTypeKriteriaProFotky KriteriaProFotky {
            get {
                return this.kriteriaProFotkyField;
            }
            set {
                this.kriteriaProFotkyField = value;
            }
        }
        
        public AisEopMediaCtiPodleUdaju2DataTypeKriteriaProPodpis KriteriaProPodpis {
            get {
                return this.kriteriaProPodpisField;
            }
            set {
                this.kriteriaProPodpisField = value;
            }
        }
        
        public AisEopMediaCtiPodleUdaju2DataTypeKriteriaProPodpisPrevzeti KriteriaProPodpisPrevzeti {
            get {
                return this.kriteriaProPodpisPrevzetiField;
            }
            set {
                this.kriteriaProPodpisPrevzetiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] KlicProSifrovani {
            get {
                return this.klicProSifrovaniField;
            }
            set {
                this.klicProSifrovaniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public class AisEopMediaCtiPodleUdaju2DataTypeKriteriaProFotky {
        
        private System.DateTime datumOdField;

        private bool datumOdFieldSpecified;

        private System.DateTime datumDoField;

        private bool datumDoFieldSpecified;

        private int pocetField;

        public AisEopMediaCtiPodleUdaju2DataTypeKriteriaProFotky() {
            this.pocetField = 1;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumOdSpecified {
            get {
                return this.datumOdFieldSpecified;
            }
            set {
                this.datumOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumDoSpecified {
            get {
                return this.datumDoFieldSpecified;
            }
            set {
                this.datumDoFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
    }
}
