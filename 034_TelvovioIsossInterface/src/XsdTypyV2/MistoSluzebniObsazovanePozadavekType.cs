namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovanePozadavek", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable = false)]
    public partial class MistoSluzebniObsazovanePozadavekType
    {

        private InfoType zpravaInfoField;

        private MistoSluzebniObsazovaneDavkaType zpravaDataField;

        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo
        {
            get
            {
                return this.zpravaInfoField;
            }
            set
            {
                this.zpravaInfoField = value;
            }
        }

        public MistoSluzebniObsazovaneDavkaType ZpravaData
        {
            get
            {
                return this.zpravaDataField;
            }
            set
            {
                this.zpravaDataField = value;
            }
        }

        public MetadataType ZpravaMetadata
        {
            get
            {
                return this.zpravaMetadataField;
            }
            set
            {
                this.zpravaMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class MistoSluzebniObsazovaneDavkaType
    {

        private IdTechnickeType davkaIdExterniField;

        private object[] itemsField;

        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni
        {
            get
            {
                return this.davkaIdExterniField;
            }
            set
            {
                this.davkaIdExterniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovane", typeof(MistoSluzebniObsazovaneType))]
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneZadnePriznak", typeof(PriznakType))]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class MistoSluzebniObsazovaneType
    {

        private MistoSluzebniKlicType klicField;

        private ZkratkaType zkratkaField;

        private MistoSluzebniNazevType nazevField;

        private UrovenOrganizacniType urovenOrganizacniField;

        private ZarazeniOrganizacniDetailType zarazeniOrganizacniDetailField;

        private CinnostPopisType cinnostPopisField;

        private PriznakType rizeniVyberovePriznakField;

        private RizeniVyberoveZruseniType rizeniVyberoveZruseniField;

        private VekMinimalniType vekMinimalniField;

        private PriznakType obcanstviStatniCeskaRepublikaPriznakField;

        private PriznakType konkurenceZakazPriznakField;

        private PriznakType klicovePriznakField;

        private SluzbaOborIdType[] sluzbaOborIdField;

        private OznaceniSluzebniType oznaceniSluzebniField;

        private PredstavenyType predstavenyField;

        private PusobisteSluzebniType pusobisteSluzebniField;

        private UvazekType uvazekField;

        private TridaPlatovaType tridaPlatovaField;

        private VzdelaniStanoveneType vzdelaniStanoveneField;

        private ZpusobilostZdravotniType zpusobilostZdravotniField;

        private ZpusobilostZdravotniSpecifikaceType zpusobilostZdravotniSpecifikaceField;

        private InformaceUtajovaneZpusobilostType informaceUtajovaneZpusobilostField;

        private ZkouskaJazykovaSkupinaType[] zkouskaJazykovaSkupinaField;

        private JazykCiziSkupinaType[] jazykCiziSkupinaField;

        private VzdelaniZamereniOdborneType vzdelaniZamereniOdborneField;

        private PozadavekOdbornyJinyType[] pozadavekOdbornyJinyField;

        private NastupDatumType nastupDatumField;

        private DobaUrcitaType dobaUrcitaField;

        private ZadostPodaniDatumDoType zadostPodaniDatumDoField;

        private ZadostPodaniMistoType zadostPodaniMistoField;

        private ZadostPodaniAdresaType zadostPodaniAdresaField;

        private ZadostPodaniPrilohaNazevType[] zadostPodaniPrilohaNazevField;

        private ZadostPodaniOsobaKontaktniType zadostPodaniOsobaKontaktniField;

        private ZadostPodaniCisloTelefonniKontaktniType zadostPodaniCisloTelefonniKontaktniField;

        private ZadostPodaniEmailKontaktniType zadostPodaniEmailKontaktniField;

        private ZadostPodaniUdajJinyType zadostPodaniUdajJinyField;

        private ZadostPodaniPoznamkaType zadostPodaniPoznamkaField;

        private InformaceZdrojExterniOdkazType informaceZdrojExterniOdkazField;

        public MistoSluzebniKlicType Klic
        {
            get
            {
                return this.klicField;
            }
            set
            {
                this.klicField = value;
            }
        }

        public ZkratkaType Zkratka
        {
            get
            {
                return this.zkratkaField;
            }
            set
            {
                this.zkratkaField = value;
            }
        }

        public MistoSluzebniNazevType Nazev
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

        public UrovenOrganizacniType UrovenOrganizacni
        {
            get
            {
                return this.urovenOrganizacniField;
            }
            set
            {
                this.urovenOrganizacniField = value;
            }
        }

        public ZarazeniOrganizacniDetailType ZarazeniOrganizacniDetail
        {
            get
            {
                return this.zarazeniOrganizacniDetailField;
            }
            set
            {
                this.zarazeniOrganizacniDetailField = value;
            }
        }

        public CinnostPopisType CinnostPopis
        {
            get
            {
                return this.cinnostPopisField;
            }
            set
            {
                this.cinnostPopisField = value;
            }
        }

        public PriznakType RizeniVyberovePriznak
        {
            get
            {
                return this.rizeniVyberovePriznakField;
            }
            set
            {
                this.rizeniVyberovePriznakField = value;
            }
        }

        public RizeniVyberoveZruseniType RizeniVyberoveZruseni
        {
            get
            {
                return this.rizeniVyberoveZruseniField;
            }
            set
            {
                this.rizeniVyberoveZruseniField = value;
            }
        }

        public VekMinimalniType VekMinimalni
        {
            get
            {
                return this.vekMinimalniField;
            }
            set
            {
                this.vekMinimalniField = value;
            }
        }

        public PriznakType ObcanstviStatniCeskaRepublikaPriznak
        {
            get
            {
                return this.obcanstviStatniCeskaRepublikaPriznakField;
            }
            set
            {
                this.obcanstviStatniCeskaRepublikaPriznakField = value;
            }
        }

        public PriznakType KonkurenceZakazPriznak
        {
            get
            {
                return this.konkurenceZakazPriznakField;
            }
            set
            {
                this.konkurenceZakazPriznakField = value;
            }
        }

        public PriznakType KlicovePriznak
        {
            get
            {
                return this.klicovePriznakField;
            }
            set
            {
                this.klicovePriznakField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SluzbaOborId")]
        public SluzbaOborIdType[] SluzbaOborId
        {
            get
            {
                return this.sluzbaOborIdField;
            }
            set
            {
                this.sluzbaOborIdField = value;
            }
        }

        public OznaceniSluzebniType OznaceniSluzebni
        {
            get
            {
                return this.oznaceniSluzebniField;
            }
            set
            {
                this.oznaceniSluzebniField = value;
            }
        }

        public PredstavenyType Predstaveny
        {
            get
            {
                return this.predstavenyField;
            }
            set
            {
                this.predstavenyField = value;
            }
        }

        public PusobisteSluzebniType PusobisteSluzebni
        {
            get
            {
                return this.pusobisteSluzebniField;
            }
            set
            {
                this.pusobisteSluzebniField = value;
            }
        }

        public UvazekType Uvazek
        {
            get
            {
                return this.uvazekField;
            }
            set
            {
                this.uvazekField = value;
            }
        }

        public TridaPlatovaType TridaPlatova
        {
            get
            {
                return this.tridaPlatovaField;
            }
            set
            {
                this.tridaPlatovaField = value;
            }
        }

        public VzdelaniStanoveneType VzdelaniStanovene
        {
            get
            {
                return this.vzdelaniStanoveneField;
            }
            set
            {
                this.vzdelaniStanoveneField = value;
            }
        }

        public ZpusobilostZdravotniType ZpusobilostZdravotni
        {
            get
            {
                return this.zpusobilostZdravotniField;
            }
            set
            {
                this.zpusobilostZdravotniField = value;
            }
        }

        public ZpusobilostZdravotniSpecifikaceType ZpusobilostZdravotniSpecifikace
        {
            get
            {
                return this.zpusobilostZdravotniSpecifikaceField;
            }
            set
            {
                this.zpusobilostZdravotniSpecifikaceField = value;
            }
        }

        public InformaceUtajovaneZpusobilostType InformaceUtajovaneZpusobilost
        {
            get
            {
                return this.informaceUtajovaneZpusobilostField;
            }
            set
            {
                this.informaceUtajovaneZpusobilostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykovaSkupina")]
        public ZkouskaJazykovaSkupinaType[] ZkouskaJazykovaSkupina
        {
            get
            {
                return this.zkouskaJazykovaSkupinaField;
            }
            set
            {
                this.zkouskaJazykovaSkupinaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("JazykCiziSkupina")]
        public JazykCiziSkupinaType[] JazykCiziSkupina
        {
            get
            {
                return this.jazykCiziSkupinaField;
            }
            set
            {
                this.jazykCiziSkupinaField = value;
            }
        }

        public VzdelaniZamereniOdborneType VzdelaniZamereniOdborne
        {
            get
            {
                return this.vzdelaniZamereniOdborneField;
            }
            set
            {
                this.vzdelaniZamereniOdborneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozadavekOdbornyJiny")]
        public PozadavekOdbornyJinyType[] PozadavekOdbornyJiny
        {
            get
            {
                return this.pozadavekOdbornyJinyField;
            }
            set
            {
                this.pozadavekOdbornyJinyField = value;
            }
        }

        public NastupDatumType NastupDatum
        {
            get
            {
                return this.nastupDatumField;
            }
            set
            {
                this.nastupDatumField = value;
            }
        }

        public DobaUrcitaType DobaUrcita
        {
            get
            {
                return this.dobaUrcitaField;
            }
            set
            {
                this.dobaUrcitaField = value;
            }
        }

        public ZadostPodaniDatumDoType ZadostPodaniDatumDo
        {
            get
            {
                return this.zadostPodaniDatumDoField;
            }
            set
            {
                this.zadostPodaniDatumDoField = value;
            }
        }

        public ZadostPodaniMistoType ZadostPodaniMisto
        {
            get
            {
                return this.zadostPodaniMistoField;
            }
            set
            {
                this.zadostPodaniMistoField = value;
            }
        }

        public ZadostPodaniAdresaType ZadostPodaniAdresa
        {
            get
            {
                return this.zadostPodaniAdresaField;
            }
            set
            {
                this.zadostPodaniAdresaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZadostPodaniPrilohaNazev")]
        public ZadostPodaniPrilohaNazevType[] ZadostPodaniPrilohaNazev
        {
            get
            {
                return this.zadostPodaniPrilohaNazevField;
            }
            set
            {
                this.zadostPodaniPrilohaNazevField = value;
            }
        }

        public ZadostPodaniOsobaKontaktniType ZadostPodaniOsobaKontaktni
        {
            get
            {
                return this.zadostPodaniOsobaKontaktniField;
            }
            set
            {
                this.zadostPodaniOsobaKontaktniField = value;
            }
        }

        public ZadostPodaniCisloTelefonniKontaktniType ZadostPodaniCisloTelefonniKontaktni
        {
            get
            {
                return this.zadostPodaniCisloTelefonniKontaktniField;
            }
            set
            {
                this.zadostPodaniCisloTelefonniKontaktniField = value;
            }
        }

        public ZadostPodaniEmailKontaktniType ZadostPodaniEmailKontaktni
        {
            get
            {
                return this.zadostPodaniEmailKontaktniField;
            }
            set
            {
                this.zadostPodaniEmailKontaktniField = value;
            }
        }

        public ZadostPodaniUdajJinyType ZadostPodaniUdajJiny
        {
            get
            {
                return this.zadostPodaniUdajJinyField;
            }
            set
            {
                this.zadostPodaniUdajJinyField = value;
            }
        }

        public ZadostPodaniPoznamkaType ZadostPodaniPoznamka
        {
            get
            {
                return this.zadostPodaniPoznamkaField;
            }
            set
            {
                this.zadostPodaniPoznamkaField = value;
            }
        }

        public InformaceZdrojExterniOdkazType InformaceZdrojExterniOdkaz
        {
            get
            {
                return this.informaceZdrojExterniOdkazField;
            }
            set
            {
                this.informaceZdrojExterniOdkazField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class RizeniVyberoveZruseniType
    {

        private RizeniVyberoveZruseniDatumType datumField;

        private RizeniVyberoveZruseniDuvodType duvodField;

        public RizeniVyberoveZruseniDatumType Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }

        public RizeniVyberoveZruseniDuvodType Duvod
        {
            get
            {
                return this.duvodField;
            }
            set
            {
                this.duvodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class PredstavenyType
    {

        private PredstavenyOznaceniSluzebniType oznaceniSluzebniField;

        private PredstavenyPredpokladSpecialniType predpokladSpecialniField;

        public PredstavenyOznaceniSluzebniType OznaceniSluzebni
        {
            get
            {
                return this.oznaceniSluzebniField;
            }
            set
            {
                this.oznaceniSluzebniField = value;
            }
        }

        public PredstavenyPredpokladSpecialniType PredpokladSpecialni
        {
            get
            {
                return this.predpokladSpecialniField;
            }
            set
            {
                this.predpokladSpecialniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class PusobisteSluzebniType
    {

        private StatType statField;

        private TextType[] itemsField;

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

        [System.Xml.Serialization.XmlElementAttribute("Obec", typeof(PusobisteSluzebniObecType))]
        [System.Xml.Serialization.XmlElementAttribute("ObecZahranici", typeof(ObecZahraniciType))]
        [System.Xml.Serialization.XmlElementAttribute("Region", typeof(PusobisteSluzebniRegionType))]
        public TextType[] Items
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class DobaUrcitaType
    {

        private DatumOdType datumOdField;

        private DatumDoType datumDoField;

        private Poznamka79Type poznamkaField;

        public DatumOdType DatumOd
        {
            get
            {
                return this.datumOdField;
            }
            set
            {
                this.datumOdField = value;
            }
        }

        public DatumDoType DatumDo
        {
            get
            {
                return this.datumDoField;
            }
            set
            {
                this.datumDoField = value;
            }
        }

        public Poznamka79Type Poznamka
        {
            get
            {
                return this.poznamkaField;
            }
            set
            {
                this.poznamkaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZadostPodaniMistoType
    {

        private MistoAdresaNazevType[] nazevField;

        private MistoAdresaUliceType uliceCisloField;

        private MistoAdresaPscType pSCField;

        private MistoAdresaObecType obecField;

        private StatType statField;

        private PodatelnaType podatelnaField;

        private DSIdType dSIdField;

        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public MistoAdresaNazevType[] Nazev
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

        public MistoAdresaUliceType UliceCislo
        {
            get
            {
                return this.uliceCisloField;
            }
            set
            {
                this.uliceCisloField = value;
            }
        }

        public MistoAdresaPscType PSC
        {
            get
            {
                return this.pSCField;
            }
            set
            {
                this.pSCField = value;
            }
        }

        public MistoAdresaObecType Obec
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

        public PodatelnaType Podatelna
        {
            get
            {
                return this.podatelnaField;
            }
            set
            {
                this.podatelnaField = value;
            }
        }

        public DSIdType DSId
        {
            get
            {
                return this.dSIdField;
            }
            set
            {
                this.dSIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZadostPodaniAdresaType
    {

        private MistoAdresaNazevType[] nazevField;

        private MistoAdresaUliceType uliceCisloField;

        private MistoAdresaPscType pSCField;

        private MistoAdresaObecType obecField;

        private StatType statField;

        [System.Xml.Serialization.XmlElementAttribute("Nazev")]
        public MistoAdresaNazevType[] Nazev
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

        public MistoAdresaUliceType UliceCislo
        {
            get
            {
                return this.uliceCisloField;
            }
            set
            {
                this.uliceCisloField = value;
            }
        }

        public MistoAdresaPscType PSC
        {
            get
            {
                return this.pSCField;
            }
            set
            {
                this.pSCField = value;
            }
        }

        public MistoAdresaObecType Obec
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
    }
}
