namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VZStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class VZStructure1 {
        
        private UUIDType intIDField;
        
        private ProcurementNameText nazevVZField;
        
        private StavVZType2 stavVZField;
        
        private PostupZadavateleType1 postupZadavateleField;
        
        private DruhZadavacihoRizeniType1 druhZadavaciRizeniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType naZakladeZVZField;
        
        private DatovyPrvekJednoduchyTypIndikatorType zakazkaPlanovanaField;
        
        private Poznamka64Type spisoveCisloField;
        
        private KodVZNaProfiluType1 kodVZNaProfiluField;
        
        private Poznamka250Type puvodniKodProfiluField;
        
        private KodVZNaProfiluType1 kodSouvisejiciVZField;
        
        private EvidCisloVestnikuType1 evidCisloVestnikuField;
        
        private TEDType1 evidCisloTEDField;
        
        private Poznamka128Type evidCisloInterniZadavateleField;
        
        private Poznamka64Type jednaciCisloField;
        
        private Poznamka64Type systemoveCisloIENField;
        
        private Poznamka1024Type dalsiSpecifikaceField;
        
        private TypZakazkyType1 typVZField;
        
        private TypSmlouvyType1 vysledekVZField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uverejnitSeznamUcastnikuZRField;
        
        private TypRamcoveSmlouvyType1 typRamcoveSmlouvyField;
        
        private DatovyPrvekJednoduchyTypIndikatorType vZObranaABezpecnostField;
        
        private DatovyPrvekJednoduchyTypIndikatorType predmetSocialniSluzbyField;
        
        private DruhVZType2 druhVZField;
        
        private TypPodaniType1 prvniTypPodaniField;
        
        private ZpusobZahajeniType1 zpusobZahajeniField;
        
        private DatumCasType lhutaProPodaniNabidekField;
        
        private DatumCasType datumOteviraniNabidekField;
        
        private DatumCasType lhutaProPodaniNavrhuField;
        
        private DatumCasType datumOteviraniNavrhuField;
        
        private DatumCasType lhutaProPodaniInformaciField;
        
        private DatumCasType datumOteviraniInformaciField;
        
        private DatumCasType lhutaProPodaniZadostiOUcastField;
        
        private DatumCasType datumOtevreniZadostiOUcastField;
        
        private DatumCasType lhutaProPodaniPredbeznychNabidekField;
        
        private DatumCasType datumOtevreniPredbeznychNabidekField;
        
        private DatumCasType lhutaProPodaniPredbeznychZajmuField;
        
        private DatumCasType datumOtevreniPredbeznychZajmuField;
        
        private ZpusobPodaniType1 zpusobPodaniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType sifrovatPodaniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType variantyNabidkyField;
        
        private PoznamkaUnType popisHlavniPredmetField;
        
        private NIPEZKodType1 hlavniCPVField;
        
        private NIPEZKodType1 hlavniNIPEZField;
        
        private PolozkaPredmetuStructure1[] polozkaPredmetField;
        
        private KrajNUTSKodType1 nUTSHlavniMistoPlneniField;
        
        private Poznamka256Type popisMistoPlneniField;
        
        private OdkazNaPrvekStructure1 dNSField;
        
        private CenaType predpokladanaHodnotaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType hodnotaUverejnenaField;
        
        private DatovyPrvekJednoduchyTypIndikatorType ramcovaSmlouvaField;
        
        private Poznamka64Type evidencniCisloRSField;
        
        private CenaType predpokladanaHodnotaSDPHField;
        
        private DatovyPrvekJednoduchyTypIndikatorType centralizovaneZadavaniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType zavedeniDNSField;
        
        private DatumCasType datumCasZverejneniField;
        
        private DatumCasType datumZahajeniVZField;
        
        private DatumCasType datumZruseniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uverejnitField;
        
        private DatovyPrvekJednoduchyTypIndikatorType uzamknoutField;
        
        private DatovyPrvekJednoduchyTypIndikatorType naZadaniSeVztahujeVyjimkaZeZZVZField;
        
        private PoznamkaUnType oduvodneniVyjimkyZeZZVZField;
        
        private KontaktniOsobaStructure1 kontaktniOsobaField;
        
        private object itemField;
        
        private VybranyDodavatelStructure1[] vybranyDodavatelField;
        
        private EvidenceOznameniVVZStructure1[] evidenceOznameniOZahajeniField;
        
        private EvidenceOznameniVVZStructure1[] evidenceOznameniOVysledkuField;
        
        private ZruseniStructure1 zruseniVZField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProcurementNameText NazevVZ {
            get {
                return this.nazevVZField;
            }
            set {
                this.nazevVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StavVZType2 StavVZ {
            get {
                return this.stavVZField;
            }
            set {
                this.stavVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostupZadavateleType1 PostupZadavatele {
            get {
                return this.postupZadavateleField;
            }
            set {
                this.postupZadavateleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DruhZadavacihoRizeniType1 DruhZadavaciRizeni {
            get {
                return this.druhZadavaciRizeniField;
            }
            set {
                this.druhZadavaciRizeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatovyPrvekJednoduchyTypIndikatorType NaZakladeZVZ {
            get {
                return this.naZakladeZVZField;
            }
            set {
                this.naZakladeZVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatovyPrvekJednoduchyTypIndikatorType ZakazkaPlanovana {
            get {
                return this.zakazkaPlanovanaField;
            }
            set {
                this.zakazkaPlanovanaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Poznamka64Type SpisoveCislo {
            get {
                return this.spisoveCisloField;
            }
            set {
                this.spisoveCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public KodVZNaProfiluType1 KodVZNaProfilu {
            get {
                return this.kodVZNaProfiluField;
            }
            set {
                this.kodVZNaProfiluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Poznamka250Type PuvodniKodProfilu {
            get {
                return this.puvodniKodProfiluField;
            }
            set {
                this.puvodniKodProfiluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public KodVZNaProfiluType1 KodSouvisejiciVZ {
            get {
                return this.kodSouvisejiciVZField;
            }
            set {
                this.kodSouvisejiciVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EvidCisloVestnikuType1 EvidCisloVestniku {
            get {
                return this.evidCisloVestnikuField;
            }
            set {
                this.evidCisloVestnikuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public TEDType1 EvidCisloTED {
            get {
                return this.evidCisloTEDField;
            }
            set {
                this.evidCisloTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Poznamka128Type EvidCisloInterniZadavatele {
            get {
                return this.evidCisloInterniZadavateleField;
            }
            set {
                this.evidCisloInterniZadavateleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Poznamka64Type JednaciCislo {
            get {
                return this.jednaciCisloField;
            }
            set {
                this.jednaciCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Poznamka64Type SystemoveCisloIEN {
            get {
                return this.systemoveCisloIENField;
            }
            set {
                this.systemoveCisloIENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Poznamka1024Type DalsiSpecifikace {
            get {
                return this.dalsiSpecifikaceField;
            }
            set {
                this.dalsiSpecifikaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TypZakazkyType1 TypVZ {
            get {
                return this.typVZField;
            }
            set {
                this.typVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TypSmlouvyType1 VysledekVZ {
            get {
                return this.vysledekVZField;
            }
            set {
                this.vysledekVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DatovyPrvekJednoduchyTypIndikatorType UverejnitSeznamUcastnikuZR {
            get {
                return this.uverejnitSeznamUcastnikuZRField;
            }
            set {
                this.uverejnitSeznamUcastnikuZRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public TypRamcoveSmlouvyType1 TypRamcoveSmlouvy {
            get {
                return this.typRamcoveSmlouvyField;
            }
            set {
                this.typRamcoveSmlouvyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public DatovyPrvekJednoduchyTypIndikatorType VZObranaABezpecnost {
            get {
                return this.vZObranaABezpecnostField;
            }
            set {
                this.vZObranaABezpecnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public DatovyPrvekJednoduchyTypIndikatorType PredmetSocialniSluzby {
            get {
                return this.predmetSocialniSluzbyField;
            }
            set {
                this.predmetSocialniSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public DruhVZType2 DruhVZ {
            get {
                return this.druhVZField;
            }
            set {
                this.druhVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public TypPodaniType1 PrvniTypPodani {
            get {
                return this.prvniTypPodaniField;
            }
            set {
                this.prvniTypPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ZpusobZahajeniType1 ZpusobZahajeni {
            get {
                return this.zpusobZahajeniField;
            }
            set {
                this.zpusobZahajeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public DatumCasType LhutaProPodaniNabidek {
            get {
                return this.lhutaProPodaniNabidekField;
            }
            set {
                this.lhutaProPodaniNabidekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public DatumCasType DatumOteviraniNabidek {
            get {
                return this.datumOteviraniNabidekField;
            }
            set {
                this.datumOteviraniNabidekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public DatumCasType LhutaProPodaniNavrhu {
            get {
                return this.lhutaProPodaniNavrhuField;
            }
            set {
                this.lhutaProPodaniNavrhuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public DatumCasType DatumOteviraniNavrhu {
            get {
                return this.datumOteviraniNavrhuField;
            }
            set {
                this.datumOteviraniNavrhuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public DatumCasType LhutaProPodaniInformaci {
            get {
                return this.lhutaProPodaniInformaciField;
            }
            set {
                this.lhutaProPodaniInformaciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public DatumCasType DatumOteviraniInformaci {
            get {
                return this.datumOteviraniInformaciField;
            }
            set {
                this.datumOteviraniInformaciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public DatumCasType LhutaProPodaniZadostiOUcast {
            get {
                return this.lhutaProPodaniZadostiOUcastField;
            }
            set {
                this.lhutaProPodaniZadostiOUcastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public DatumCasType DatumOtevreniZadostiOUcast {
            get {
                return this.datumOtevreniZadostiOUcastField;
            }
            set {
                this.datumOtevreniZadostiOUcastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public DatumCasType LhutaProPodaniPredbeznychNabidek {
            get {
                return this.lhutaProPodaniPredbeznychNabidekField;
            }
            set {
                this.lhutaProPodaniPredbeznychNabidekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public DatumCasType DatumOtevreniPredbeznychNabidek {
            get {
                return this.datumOtevreniPredbeznychNabidekField;
            }
            set {
                this.datumOtevreniPredbeznychNabidekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public DatumCasType LhutaProPodaniPredbeznychZajmu {
            get {
                return this.lhutaProPodaniPredbeznychZajmuField;
            }
            set {
                this.lhutaProPodaniPredbeznychZajmuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public DatumCasType DatumOtevreniPredbeznychZajmu {
            get {
                return this.datumOtevreniPredbeznychZajmuField;
            }
            set {
                this.datumOtevreniPredbeznychZajmuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public ZpusobPodaniType1 ZpusobPodani {
            get {
                return this.zpusobPodaniField;
            }
            set {
                this.zpusobPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public DatovyPrvekJednoduchyTypIndikatorType SifrovatPodani {
            get {
                return this.sifrovatPodaniField;
            }
            set {
                this.sifrovatPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public DatovyPrvekJednoduchyTypIndikatorType VariantyNabidky {
            get {
                return this.variantyNabidkyField;
            }
            set {
                this.variantyNabidkyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public PoznamkaUnType PopisHlavniPredmet {
            get {
                return this.popisHlavniPredmetField;
            }
            set {
                this.popisHlavniPredmetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public NIPEZKodType1 HlavniCPV {
            get {
                return this.hlavniCPVField;
            }
            set {
                this.hlavniCPVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public NIPEZKodType1 HlavniNIPEZ {
            get {
                return this.hlavniNIPEZField;
            }
            set {
                this.hlavniNIPEZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolozkaPredmet", Order=44)]
        public PolozkaPredmetuStructure1[] PolozkaPredmet {
            get {
                return this.polozkaPredmetField;
            }
            set {
                this.polozkaPredmetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public KrajNUTSKodType1 NUTSHlavniMistoPlneni {
            get {
                return this.nUTSHlavniMistoPlneniField;
            }
            set {
                this.nUTSHlavniMistoPlneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public Poznamka256Type PopisMistoPlneni {
            get {
                return this.popisMistoPlneniField;
            }
            set {
                this.popisMistoPlneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public OdkazNaPrvekStructure1 DNS {
            get {
                return this.dNSField;
            }
            set {
                this.dNSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public CenaType PredpokladanaHodnota {
            get {
                return this.predpokladanaHodnotaField;
            }
            set {
                this.predpokladanaHodnotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public DatovyPrvekJednoduchyTypIndikatorType HodnotaUverejnena {
            get {
                return this.hodnotaUverejnenaField;
            }
            set {
                this.hodnotaUverejnenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public DatovyPrvekJednoduchyTypIndikatorType RamcovaSmlouva {
            get {
                return this.ramcovaSmlouvaField;
            }
            set {
                this.ramcovaSmlouvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public Poznamka64Type EvidencniCisloRS {
            get {
                return this.evidencniCisloRSField;
            }
            set {
                this.evidencniCisloRSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public CenaType PredpokladanaHodnotaSDPH {
            get {
                return this.predpokladanaHodnotaSDPHField;
            }
            set {
                this.predpokladanaHodnotaSDPHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public DatovyPrvekJednoduchyTypIndikatorType CentralizovaneZadavani {
            get {
                return this.centralizovaneZadavaniField;
            }
            set {
                this.centralizovaneZadavaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public DatovyPrvekJednoduchyTypIndikatorType ZavedeniDNS {
            get {
                return this.zavedeniDNSField;
            }
            set {
                this.zavedeniDNSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public DatumCasType DatumCasZverejneni {
            get {
                return this.datumCasZverejneniField;
            }
            set {
                this.datumCasZverejneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public DatumCasType DatumZahajeniVZ {
            get {
                return this.datumZahajeniVZField;
            }
            set {
                this.datumZahajeniVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public DatumCasType DatumZruseni {
            get {
                return this.datumZruseniField;
            }
            set {
                this.datumZruseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public DatovyPrvekJednoduchyTypIndikatorType Uverejnit {
            get {
                return this.uverejnitField;
            }
            set {
                this.uverejnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public DatovyPrvekJednoduchyTypIndikatorType Uzamknout {
            get {
                return this.uzamknoutField;
            }
            set {
                this.uzamknoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public DatovyPrvekJednoduchyTypIndikatorType NaZadaniSeVztahujeVyjimkaZeZZVZ {
            get {
                return this.naZadaniSeVztahujeVyjimkaZeZZVZField;
            }
            set {
                this.naZadaniSeVztahujeVyjimkaZeZZVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public PoznamkaUnType OduvodneniVyjimkyZeZZVZ {
            get {
                return this.oduvodneniVyjimkyZeZZVZField;
            }
            set {
                this.oduvodneniVyjimkyZeZZVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public KontaktniOsobaStructure1 KontaktniOsoba {
            get {
                return this.kontaktniOsobaField;
            }
            set {
                this.kontaktniOsobaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VerejnyKlic", typeof(DokumentVZStructure1), Order=63)]
        [System.Xml.Serialization.XmlElementAttribute("VerejnyKlicUtvar", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=63)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VybranyDodavatel", Order=64)]
        public VybranyDodavatelStructure1[] VybranyDodavatel {
            get {
                return this.vybranyDodavatelField;
            }
            set {
                this.vybranyDodavatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EvidenceOznameniOZahajeni", Order=65)]
        public EvidenceOznameniVVZStructure1[] EvidenceOznameniOZahajeni {
            get {
                return this.evidenceOznameniOZahajeniField;
            }
            set {
                this.evidenceOznameniOZahajeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EvidenceOznameniOVysledku", Order=66)]
        public EvidenceOznameniVVZStructure1[] EvidenceOznameniOVysledku {
            get {
                return this.evidenceOznameniOVysledkuField;
            }
            set {
                this.evidenceOznameniOVysledkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public ZruseniStructure1 ZruseniVZ {
            get {
                return this.zruseniVZField;
            }
            set {
                this.zruseniVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=68)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
