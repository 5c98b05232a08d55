using System.Xml.Serialization;

namespace Telvovio.Isoss.Interface.XsdTypy
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class PusobisteType {
        
        private StatType statField;
        
        private RegionType regionField;
        
        private ObecKodType obecField;
        
        private ObecZahraniciType obecZahraniciField;

        public StatType Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        public RegionType Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public ObecKodType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public ObecZahraniciType ObecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZarazeniPlatoveType {
        
        private TridaPlatovaType tridaField;
        
        private StupenPlatovyType stupenField;

        public TridaPlatovaType Trida {
            get {
                return this.tridaField;
            }
            set {
                this.tridaField = value;
            }
        }
        
        public StupenPlatovyType Stupen {
            get {
                return this.stupenField;
            }
            set {
                this.stupenField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZastupovaniType {
        
        private ZastupovaniDatumOdType datumOdField;
        
        private ZastupovaniSouhlasDatumType souhlasDatumField;

        public ZastupovaniDatumOdType DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        public ZastupovaniSouhlasDatumType SouhlasDatum {
            get {
                return this.souhlasDatumField;
            }
            set {
                this.souhlasDatumField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZalozeniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecZalozeniStatusType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecZalozeniStatusDataType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public ZamestnanecZalozeniStatusDataType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    public partial class ZamestnanecZalozeniStatusDataType {
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecZmenaPozadavekType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecZmenaDavkaType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public ZamestnanecZmenaDavkaType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZamestnanecZmenaDavkaType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private ZamestnanecZmenaType[] zamestnanecZmenaField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmena")]
        public ZamestnanecZmenaType[] ZamestnanecZmena {
            get {
                return this.zamestnanecZmenaField;
            }
            set {
                this.zamestnanecZmenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZamestnanecZmenaType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private OpatreniType[] opatreniField;

        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Opatreni")]
        public OpatreniType[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class OpatreniType {
        
        private CisloPoradoveType cisloField;
        
        private OpatreniKlicType2 klicField;
        
        private OpatreniTypType typField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private SouhlasDatumType souhlasDatumField;
        
        private TrvaniType trvaniField;
        
        private PusobisteType[] pusobisteSluzebniField;
        
        private UradSluzebniIdType uradSluzebniIdPrelozeniField;
        
        private Poznamka180Type poznamkaField;
        
        private TitulType titulPredField;
        
        private TitulType titulZaField;
        
        private OznaceniSluzebniType oznaceniSluzebniField;
        
        private OznaceniPredstavenyType1 oznaceniPredstavenyField;
        
        private OznaceniSluzebniType oznaceniZastupceField;
        
        private OpatreniPomerType pomerSluzebniField;
        
        private SluzbaOborIdType[] sluzbaOborIdField;
        
        private ZarazeniPlatoveType zarazeniPlatoveField;
        
        private UvazekZkraceniType uvazekZkraceniField;
        
        private EmailType emailField;

        public CisloPoradoveType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        public OpatreniKlicType2 Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        public OpatreniTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public SouhlasDatumType SouhlasDatum {
            get {
                return this.souhlasDatumField;
            }
            set {
                this.souhlasDatumField = value;
            }
        }
        
        public TrvaniType Trvani {
            get {
                return this.trvaniField;
            }
            set {
                this.trvaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PusobisteSluzebni")]
        public PusobisteType[] PusobisteSluzebni {
            get {
                return this.pusobisteSluzebniField;
            }
            set {
                this.pusobisteSluzebniField = value;
            }
        }
        
        public UradSluzebniIdType UradSluzebniIdPrelozeni {
            get {
                return this.uradSluzebniIdPrelozeniField;
            }
            set {
                this.uradSluzebniIdPrelozeniField = value;
            }
        }
        
        public Poznamka180Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        public TitulType TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
            }
        }
        
        public TitulType TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        public OznaceniSluzebniType OznaceniSluzebni {
            get {
                return this.oznaceniSluzebniField;
            }
            set {
                this.oznaceniSluzebniField = value;
            }
        }
        
        public OznaceniPredstavenyType1 OznaceniPredstaveny {
            get {
                return this.oznaceniPredstavenyField;
            }
            set {
                this.oznaceniPredstavenyField = value;
            }
        }
        
        public OznaceniSluzebniType OznaceniZastupce {
            get {
                return this.oznaceniZastupceField;
            }
            set {
                this.oznaceniZastupceField = value;
            }
        }
        
        public OpatreniPomerType PomerSluzebni {
            get {
                return this.pomerSluzebniField;
            }
            set {
                this.pomerSluzebniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SluzbaOborId")]
        public SluzbaOborIdType[] SluzbaOborId {
            get {
                return this.sluzbaOborIdField;
            }
            set {
                this.sluzbaOborIdField = value;
            }
        }
        
        public ZarazeniPlatoveType ZarazeniPlatove {
            get {
                return this.zarazeniPlatoveField;
            }
            set {
                this.zarazeniPlatoveField = value;
            }
        }
        
        public UvazekZkraceniType UvazekZkraceni {
            get {
                return this.uvazekZkraceniField;
            }
            set {
                this.uvazekZkraceniField = value;
            }
        }
        
        public EmailType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpatreniKlicType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class OpatreniKlicType2 {
        
        private ZmenaKlicDruhType druhField;
        
        private ZmenaKlicDuvodType duvodField;
        
        private ZmenaKlicUcinnostDatumType ucinnostDatumField;

        public ZmenaKlicDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        public ZmenaKlicDuvodType Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
        
        public ZmenaKlicUcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class OpatreniPomerType {
        
        private PomerTypType typField;
        
        private TrvaniDoDatumType trvaniDoDatumField;
        
        private TrvaniDoTextType trvaniDoTextField;

        public PomerTypType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public TrvaniDoDatumType TrvaniDoDatum {
            get {
                return this.trvaniDoDatumField;
            }
            set {
                this.trvaniDoDatumField = value;
            }
        }
        
        public TrvaniDoTextType TrvaniDoText {
            get {
                return this.trvaniDoTextField;
            }
            set {
                this.trvaniDoTextField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecZmenaStatusType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecZmenaStatusDataType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public ZamestnanecZmenaStatusDataType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    public partial class ZamestnanecZmenaStatusDataType {
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecVymazPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecVymazPozadavekType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecVymazDavkaType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public ZamestnanecVymazDavkaType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public partial class ZamestnanecVymazDavkaType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private ZamestnanecVymazType[] zamestnanecVymazField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymaz")]
        public ZamestnanecVymazType[] ZamestnanecVymaz {
            get {
                return this.zamestnanecVymazField;
            }
            set {
                this.zamestnanecVymazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public partial class ZamestnanecVymazType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private JmenoType jmenoField;
        
        private PrijmeniType prijmeniField;
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private PomerVznikDatumType pomerSluzebniVznikDatumField;

        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        public JmenoType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public PrijmeniType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public PomerVznikDatumType PomerSluzebniVznikDatum {
            get {
                return this.pomerSluzebniVznikDatumField;
            }
            set {
                this.pomerSluzebniVznikDatumField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecVymazStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecVymazStatusType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecVymazStatusDataType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public ZamestnanecVymazStatusDataType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    public partial class ZamestnanecVymazStatusDataType {
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class PrukazSluzebniCisloPozadavekType {
        
        private InfoType zpravaInfoField;
        
        private PrukazSluzebniCisloDavkaType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public PrukazSluzebniCisloDavkaType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class PrukazSluzebniCisloDavkaType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private PrukazSluzebniCisloGenerovaniPozadavekType[] generovaniPozadavekField;
        
        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GenerovaniPozadavek")]
        public PrukazSluzebniCisloGenerovaniPozadavekType[] GenerovaniPozadavek {
            get {
                return this.generovaniPozadavekField;
            }
            set {
                this.generovaniPozadavekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class PrukazSluzebniCisloGenerovaniPozadavekType {
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType duvodKodField;
        
        private PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType duvodPopisField;

        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        public PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType DuvodKod {
            get {
                return this.duvodKodField;
            }
            set {
                this.duvodKodField = value;
            }
        }
        
        public PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType DuvodPopis {
            get {
                return this.duvodPopisField;
            }
            set {
                this.duvodPopisField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class PrukazSluzebniCisloStatusType {
        
        private InfoType zpravaInfoField;
        
        private PrukazSluzebniCisloStatusDataType zpravaDataField;
        
        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public PrukazSluzebniCisloStatusDataType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
}
