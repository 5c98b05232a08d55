using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Tento zdrojový kód byl automaticky vygenerován pomocí služby xsd, verze=4.8.3928.0.

namespace Telvovio.Isoss.Interface.XsdTypy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class MistoSluzebniObsazovaneType {
        
        private MistoSluzebniKlicType1 klicField;
        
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
        
        public MistoSluzebniKlicType1 Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        public ZkratkaType Zkratka {
            get {
                return this.zkratkaField;
            }
            set {
                this.zkratkaField = value;
            }
        }
        
        public MistoSluzebniNazevType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public UrovenOrganizacniType UrovenOrganizacni {
            get {
                return this.urovenOrganizacniField;
            }
            set {
                this.urovenOrganizacniField = value;
            }
        }
        
        public ZarazeniOrganizacniDetailType ZarazeniOrganizacniDetail {
            get {
                return this.zarazeniOrganizacniDetailField;
            }
            set {
                this.zarazeniOrganizacniDetailField = value;
            }
        }
        
        public CinnostPopisType CinnostPopis {
            get {
                return this.cinnostPopisField;
            }
            set {
                this.cinnostPopisField = value;
            }
        }
        
        public PriznakType RizeniVyberovePriznak {
            get {
                return this.rizeniVyberovePriznakField;
            }
            set {
                this.rizeniVyberovePriznakField = value;
            }
        }
        
        public RizeniVyberoveZruseniType RizeniVyberoveZruseni {
            get {
                return this.rizeniVyberoveZruseniField;
            }
            set {
                this.rizeniVyberoveZruseniField = value;
            }
        }
        
        public VekMinimalniType VekMinimalni {
            get {
                return this.vekMinimalniField;
            }
            set {
                this.vekMinimalniField = value;
            }
        }
        
        public PriznakType ObcanstviStatniCeskaRepublikaPriznak {
            get {
                return this.obcanstviStatniCeskaRepublikaPriznakField;
            }
            set {
                this.obcanstviStatniCeskaRepublikaPriznakField = value;
            }
        }
        
        public PriznakType KonkurenceZakazPriznak {
            get {
                return this.konkurenceZakazPriznakField;
            }
            set {
                this.konkurenceZakazPriznakField = value;
            }
        }
        
        public PriznakType KlicovePriznak {
            get {
                return this.klicovePriznakField;
            }
            set {
                this.klicovePriznakField = value;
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
        
        public OznaceniSluzebniType OznaceniSluzebni {
            get {
                return this.oznaceniSluzebniField;
            }
            set {
                this.oznaceniSluzebniField = value;
            }
        }
        
        public PredstavenyType Predstaveny {
            get {
                return this.predstavenyField;
            }
            set {
                this.predstavenyField = value;
            }
        }
        
        public PusobisteSluzebniType PusobisteSluzebni {
            get {
                return this.pusobisteSluzebniField;
            }
            set {
                this.pusobisteSluzebniField = value;
            }
        }
        
        public UvazekType Uvazek {
            get {
                return this.uvazekField;
            }
            set {
                this.uvazekField = value;
            }
        }
        
        public TridaPlatovaType TridaPlatova {
            get {
                return this.tridaPlatovaField;
            }
            set {
                this.tridaPlatovaField = value;
            }
        }
        
        public VzdelaniStanoveneType VzdelaniStanovene {
            get {
                return this.vzdelaniStanoveneField;
            }
            set {
                this.vzdelaniStanoveneField = value;
            }
        }
        
        public ZpusobilostZdravotniType ZpusobilostZdravotni {
            get {
                return this.zpusobilostZdravotniField;
            }
            set {
                this.zpusobilostZdravotniField = value;
            }
        }
        
        public ZpusobilostZdravotniSpecifikaceType ZpusobilostZdravotniSpecifikace {
            get {
                return this.zpusobilostZdravotniSpecifikaceField;
            }
            set {
                this.zpusobilostZdravotniSpecifikaceField = value;
            }
        }
        
        public InformaceUtajovaneZpusobilostType InformaceUtajovaneZpusobilost {
            get {
                return this.informaceUtajovaneZpusobilostField;
            }
            set {
                this.informaceUtajovaneZpusobilostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykovaSkupina")]
        public ZkouskaJazykovaSkupinaType[] ZkouskaJazykovaSkupina {
            get {
                return this.zkouskaJazykovaSkupinaField;
            }
            set {
                this.zkouskaJazykovaSkupinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JazykCiziSkupina")]
        public JazykCiziSkupinaType[] JazykCiziSkupina {
            get {
                return this.jazykCiziSkupinaField;
            }
            set {
                this.jazykCiziSkupinaField = value;
            }
        }
        
        public VzdelaniZamereniOdborneType VzdelaniZamereniOdborne {
            get {
                return this.vzdelaniZamereniOdborneField;
            }
            set {
                this.vzdelaniZamereniOdborneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozadavekOdbornyJiny")]
        public PozadavekOdbornyJinyType[] PozadavekOdbornyJiny {
            get {
                return this.pozadavekOdbornyJinyField;
            }
            set {
                this.pozadavekOdbornyJinyField = value;
            }
        }
        
        public NastupDatumType NastupDatum {
            get {
                return this.nastupDatumField;
            }
            set {
                this.nastupDatumField = value;
            }
        }
        
        public DobaUrcitaType DobaUrcita {
            get {
                return this.dobaUrcitaField;
            }
            set {
                this.dobaUrcitaField = value;
            }
        }
        
        public ZadostPodaniDatumDoType ZadostPodaniDatumDo {
            get {
                return this.zadostPodaniDatumDoField;
            }
            set {
                this.zadostPodaniDatumDoField = value;
            }
        }
        
        public ZadostPodaniMistoType ZadostPodaniMisto {
            get {
                return this.zadostPodaniMistoField;
            }
            set {
                this.zadostPodaniMistoField = value;
            }
        }
        
        public ZadostPodaniAdresaType ZadostPodaniAdresa {
            get {
                return this.zadostPodaniAdresaField;
            }
            set {
                this.zadostPodaniAdresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZadostPodaniPrilohaNazev")]
        public ZadostPodaniPrilohaNazevType[] ZadostPodaniPrilohaNazev {
            get {
                return this.zadostPodaniPrilohaNazevField;
            }
            set {
                this.zadostPodaniPrilohaNazevField = value;
            }
        }
        
        public ZadostPodaniOsobaKontaktniType ZadostPodaniOsobaKontaktni {
            get {
                return this.zadostPodaniOsobaKontaktniField;
            }
            set {
                this.zadostPodaniOsobaKontaktniField = value;
            }
        }
        
        public ZadostPodaniCisloTelefonniKontaktniType ZadostPodaniCisloTelefonniKontaktni {
            get {
                return this.zadostPodaniCisloTelefonniKontaktniField;
            }
            set {
                this.zadostPodaniCisloTelefonniKontaktniField = value;
            }
        }
        
        public ZadostPodaniEmailKontaktniType ZadostPodaniEmailKontaktni {
            get {
                return this.zadostPodaniEmailKontaktniField;
            }
            set {
                this.zadostPodaniEmailKontaktniField = value;
            }
        }
        
        public ZadostPodaniUdajJinyType ZadostPodaniUdajJiny {
            get {
                return this.zadostPodaniUdajJinyField;
            }
            set {
                this.zadostPodaniUdajJinyField = value;
            }
        }
        
        public ZadostPodaniPoznamkaType ZadostPodaniPoznamka {
            get {
                return this.zadostPodaniPoznamkaField;
            }
            set {
                this.zadostPodaniPoznamkaField = value;
            }
        }
        
        public InformaceZdrojExterniOdkazType InformaceZdrojExterniOdkaz {
            get {
                return this.informaceZdrojExterniOdkazField;
            }
            set {
                this.informaceZdrojExterniOdkazField = value;
            }
        }
    }
}
