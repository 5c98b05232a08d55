namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDetailniTea:v1")]
    public partial class DetailTEAZmenaType {
        
        private int kodField;
        
        private Kod9ZmenaType stavebniObjektKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private PocetBytuZmenaType pocetBytuField;
        
        private PocetPodlaziZmenaType pocetPodlaziField;
        
        private Kod4ZmenaType druhKonstrukceKodField;
        
        private Kod4ZmenaType pripojeniKanalizaceKodField;
        
        private Kod4ZmenaType pripojeniPlynKodField;
        
        private Kod4ZmenaType pripojeniVodovodKodField;
        
        private Kod4ZmenaType zpusobVytapeniKodField;
        
        private Kod9SeznamZmenaType adresniMistoKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public Kod9ZmenaType StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public PocetBytuZmenaType PocetBytu {
            get {
                return this.pocetBytuField;
            }
            set {
                this.pocetBytuField = value;
            }
        }
        
        public PocetPodlaziZmenaType PocetPodlazi {
            get {
                return this.pocetPodlaziField;
            }
            set {
                this.pocetPodlaziField = value;
            }
        }
        
        public Kod4ZmenaType DruhKonstrukceKod {
            get {
                return this.druhKonstrukceKodField;
            }
            set {
                this.druhKonstrukceKodField = value;
            }
        }
        
        public Kod4ZmenaType PripojeniKanalizaceKod {
            get {
                return this.pripojeniKanalizaceKodField;
            }
            set {
                this.pripojeniKanalizaceKodField = value;
            }
        }
        
        public Kod4ZmenaType PripojeniPlynKod {
            get {
                return this.pripojeniPlynKodField;
            }
            set {
                this.pripojeniPlynKodField = value;
            }
        }
        
        public Kod4ZmenaType PripojeniVodovodKod {
            get {
                return this.pripojeniVodovodKodField;
            }
            set {
                this.pripojeniVodovodKodField = value;
            }
        }
        
        public Kod4ZmenaType ZpusobVytapeniKod {
            get {
                return this.zpusobVytapeniKodField;
            }
            set {
                this.zpusobVytapeniKodField = value;
            }
        }
        
        public Kod9SeznamZmenaType AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class Kod9SeznamZmenaType {
        
        private int[] puvodniHodnotaField;
        
        private int[] novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kod", Namespace="urn:cz:isvs:ruian:schemas:BaseTypy:v1", IsNullable=false)]
        public int[] PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kod", Namespace="urn:cz:isvs:ruian:schemas:BaseTypy:v1", IsNullable=false)]
        public int[] NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefCaraUlice:v1")]
    public partial class DefinicniCaraUliceZmenaType {
        
        private long idField;
        
        private Kod7ZmenaType uliceKodField;
        
        private SdoGeometryType1 geometrieField;
        
        private VlastnostiTextuZmenaType vlastnostiTextuField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public Kod7ZmenaType UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public VlastnostiTextuZmenaType VlastnostiTextu {
            get {
                return this.vlastnostiTextuField;
            }
            set {
                this.vlastnostiTextuField = value;
            }
        }
        
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SdoGeometryType", Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class SdoGeometryType1 {
        
        private double sDO_GTYPEField;
        
        private double sDO_SRIDField;
        
        private bool sDO_SRIDFieldSpecified;
        
        private SdoPointType1 sDO_POINTField;
        
        private double[] sDO_ELEM_INFOField;
        
        private double[] sDO_ORDINATESField;
        
        public double SDO_GTYPE {
            get {
                return this.sDO_GTYPEField;
            }
            set {
                this.sDO_GTYPEField = value;
            }
        }
        
        public double SDO_SRID {
            get {
                return this.sDO_SRIDField;
            }
            set {
                this.sDO_SRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SDO_SRIDSpecified {
            get {
                return this.sDO_SRIDFieldSpecified;
            }
            set {
                this.sDO_SRIDFieldSpecified = value;
            }
        }
        
        public SdoPointType1 SDO_POINT {
            get {
                return this.sDO_POINTField;
            }
            set {
                this.sDO_POINTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NUMBER", IsNullable=false)]
        public double[] SDO_ELEM_INFO {
            get {
                return this.sDO_ELEM_INFOField;
            }
            set {
                this.sDO_ELEM_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NUMBER", IsNullable=false)]
        public double[] SDO_ORDINATES {
            get {
                return this.sDO_ORDINATESField;
            }
            set {
                this.sDO_ORDINATESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SdoPointType", Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class SdoPointType1 {
        
        private double xField;
        
        private double yField;
        
        private double zField;
        
        public double X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        public double Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        public double Z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class VlastnostiTextuZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class Kod10ZmenaType {
        
        private long puvodniHodnotaField;
        
        private bool puvodniHodnotaFieldSpecified;
        
        private long novaHodnotaField;
        
        private bool novaHodnotaFieldSpecified;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        public long PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PuvodniHodnotaSpecified {
            get {
                return this.puvodniHodnotaFieldSpecified;
            }
            set {
                this.puvodniHodnotaFieldSpecified = value;
            }
        }
        
        public long NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NovaHodnotaSpecified {
            get {
                return this.novaHodnotaFieldSpecified;
            }
            set {
                this.novaHodnotaFieldSpecified = value;
            }
        }
        
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefBodVuc:v1")]
    public partial class DefinicniBodVucZmenaType {
        
        private long idField;
        
        private SdoGeometryType1 geometrieField;
        
        private VlastnostiTextuZmenaType vlastnostiTextuField;
        
        private NatoceniZmenaType natoceniField;
        
        private Kod2ZmenaType statKodField;
        
        private Kod3ZmenaType regionSoudrznostiKodField;
        
        private Kod3ZmenaType krajKodField;
        
        private Kod3ZmenaType vuscKodField;
        
        private Kod4ZmenaType okresKodField;
        
        private Kod4ZmenaType orpKodField;
        
        private Kod4ZmenaType pouKodField;
        
        private Kod6ZmenaType obecKodField;
        
        private Kod3ZmenaType spravniObvodKodField;
        
        private Kod3ZmenaType mopKodField;
        
        private Kod6ZmenaType momcKodField;
        
        private Kod6ZmenaType castObceKodField;
        
        private Kod6ZmenaType zsjKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private Kod6ZmenaType vOKodField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public VlastnostiTextuZmenaType VlastnostiTextu {
            get {
                return this.vlastnostiTextuField;
            }
            set {
                this.vlastnostiTextuField = value;
            }
        }
        
        public NatoceniZmenaType Natoceni {
            get {
                return this.natoceniField;
            }
            set {
                this.natoceniField = value;
            }
        }
        
        public Kod2ZmenaType StatKod {
            get {
                return this.statKodField;
            }
            set {
                this.statKodField = value;
            }
        }
        
        public Kod3ZmenaType RegionSoudrznostiKod {
            get {
                return this.regionSoudrznostiKodField;
            }
            set {
                this.regionSoudrznostiKodField = value;
            }
        }
        
        public Kod3ZmenaType KrajKod {
            get {
                return this.krajKodField;
            }
            set {
                this.krajKodField = value;
            }
        }
        
        public Kod3ZmenaType VuscKod {
            get {
                return this.vuscKodField;
            }
            set {
                this.vuscKodField = value;
            }
        }
        
        public Kod4ZmenaType OkresKod {
            get {
                return this.okresKodField;
            }
            set {
                this.okresKodField = value;
            }
        }
        
        public Kod4ZmenaType OrpKod {
            get {
                return this.orpKodField;
            }
            set {
                this.orpKodField = value;
            }
        }
        
        public Kod4ZmenaType PouKod {
            get {
                return this.pouKodField;
            }
            set {
                this.pouKodField = value;
            }
        }
        
        public Kod6ZmenaType ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        public Kod3ZmenaType SpravniObvodKod {
            get {
                return this.spravniObvodKodField;
            }
            set {
                this.spravniObvodKodField = value;
            }
        }
        
        public Kod3ZmenaType MopKod {
            get {
                return this.mopKodField;
            }
            set {
                this.mopKodField = value;
            }
        }
        
        public Kod6ZmenaType MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        public Kod6ZmenaType CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        public Kod6ZmenaType ZsjKod {
            get {
                return this.zsjKodField;
            }
            set {
                this.zsjKodField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        public Kod6ZmenaType VOKod {
            get {
                return this.vOKodField;
            }
            set {
                this.vOKodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class NatoceniZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefBodStavebniObjekt:v1")]
    public partial class DefinicniBodSOZmenaType {
        
        private long idField;
        
        private Kod9ZmenaType stavebniObjektKodField;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public Kod9ZmenaType StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefBodAdresniMisto:v1")]
    public partial class DefinicniBodAdmZmenaType {
        
        private long idField;
        
        private Kod9ZmenaType adresniMistoKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod2TextZmenaType definicniBodKodField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private DatumCasZmenaType platiOdField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public Kod9ZmenaType AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public Kod2TextZmenaType DefinicniBodKod {
            get {
                return this.definicniBodKodField;
            }
            set {
                this.definicniBodKodField = value;
            }
        }
        
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
    public partial class Kod2TextZmenaType {
        
        private string puvodniHodnotaField;
        
        private string novaHodnotaField;
        
        private bool nullovatHodnotuField;
        
        private bool nullovatHodnotuFieldSpecified;
        
        public string PuvodniHodnota {
            get {
                return this.puvodniHodnotaField;
            }
            set {
                this.puvodniHodnotaField = value;
            }
        }
        
        public string NovaHodnota {
            get {
                return this.novaHodnotaField;
            }
            set {
                this.novaHodnotaField = value;
            }
        }
        
        public bool NullovatHodnotu {
            get {
                return this.nullovatHodnotuField;
            }
            set {
                this.nullovatHodnotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullovatHodnotuSpecified {
            get {
                return this.nullovatHodnotuFieldSpecified;
            }
            set {
                this.nullovatHodnotuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenHraniceObec:v1")]
    public partial class HraniceObecZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType obecKod1Field;
        
        private Kod6ZmenaType obecKod2Field;
        
        private Kod4ZmenaType pouKod1Field;
        
        private Kod4ZmenaType pouKod2Field;
        
        private Kod4ZmenaType orpKod1Field;
        
        private Kod4ZmenaType orpKod2Field;
        
        private Kod3ZmenaType vuscKod1Field;
        
        private Kod3ZmenaType vuscKod2Field;
        
        private Kod4ZmenaType okresKod1Field;
        
        private Kod4ZmenaType okresKod2Field;
        
        private Kod3ZmenaType regionSoudrznostiKod1Field;
        
        private Kod3ZmenaType regionSoudrznostiKod2Field;
        
        private Kod3ZmenaType krajKod1Field;
        
        private Kod3ZmenaType krajKod2Field;
        
        private Kod2ZmenaType statKod1Field;
        
        private Kod2ZmenaType statKod2Field;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private Id18ZmenaType hraniceKatastralnihoUzemiIdField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private DatumCasZmenaType platiOdField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public Kod6ZmenaType ObecKod1 {
            get {
                return this.obecKod1Field;
            }
            set {
                this.obecKod1Field = value;
            }
        }
        
        public Kod6ZmenaType ObecKod2 {
            get {
                return this.obecKod2Field;
            }
            set {
                this.obecKod2Field = value;
            }
        }
        
        public Kod4ZmenaType PouKod1 {
            get {
                return this.pouKod1Field;
            }
            set {
                this.pouKod1Field = value;
            }
        }
        
        public Kod4ZmenaType PouKod2 {
            get {
                return this.pouKod2Field;
            }
            set {
                this.pouKod2Field = value;
            }
        }
        
        public Kod4ZmenaType OrpKod1 {
            get {
                return this.orpKod1Field;
            }
            set {
                this.orpKod1Field = value;
            }
        }
        
        public Kod4ZmenaType OrpKod2 {
            get {
                return this.orpKod2Field;
            }
            set {
                this.orpKod2Field = value;
            }
        }
        
        public Kod3ZmenaType VuscKod1 {
            get {
                return this.vuscKod1Field;
            }
            set {
                this.vuscKod1Field = value;
            }
        }
        
        public Kod3ZmenaType VuscKod2 {
            get {
                return this.vuscKod2Field;
            }
            set {
                this.vuscKod2Field = value;
            }
        }
        
        public Kod4ZmenaType OkresKod1 {
            get {
                return this.okresKod1Field;
            }
            set {
                this.okresKod1Field = value;
            }
        }
        
        public Kod4ZmenaType OkresKod2 {
            get {
                return this.okresKod2Field;
            }
            set {
                this.okresKod2Field = value;
            }
        }
        
        public Kod3ZmenaType RegionSoudrznostiKod1 {
            get {
                return this.regionSoudrznostiKod1Field;
            }
            set {
                this.regionSoudrznostiKod1Field = value;
            }
        }
        
        public Kod3ZmenaType RegionSoudrznostiKod2 {
            get {
                return this.regionSoudrznostiKod2Field;
            }
            set {
                this.regionSoudrznostiKod2Field = value;
            }
        }
        
        public Kod3ZmenaType KrajKod1 {
            get {
                return this.krajKod1Field;
            }
            set {
                this.krajKod1Field = value;
            }
        }
        
        public Kod3ZmenaType KrajKod2 {
            get {
                return this.krajKod2Field;
            }
            set {
                this.krajKod2Field = value;
            }
        }
        
        public Kod2ZmenaType StatKod1 {
            get {
                return this.statKod1Field;
            }
            set {
                this.statKod1Field = value;
            }
        }
        
        public Kod2ZmenaType StatKod2 {
            get {
                return this.statKod2Field;
            }
            set {
                this.statKod2Field = value;
            }
        }
        
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
            }
        }
        
        public Id18ZmenaType HraniceKatastralnihoUzemiId {
            get {
                return this.hraniceKatastralnihoUzemiIdField;
            }
            set {
                this.hraniceKatastralnihoUzemiIdField = value;
            }
        }
        
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
    }
}
