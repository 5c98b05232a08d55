namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class CastVZStructure {

		private UUIDType intIDField;

		private UUIDType extIDField;

		private NazevVZType nazevVZField;

		private StavCastiVZType stavVZField;

		private DruhVZType druhVZField;

		private TypSmlouvyType vysledekVZField;

		private DatovyPrvekJednoduchyTypIndikatorType uverejnitSeznamUcastnikuZRField;

		private TypRamcoveSmlouvyType typRamcoveSmlouvyField;

		private DatovyPrvekJednoduchyTypIndikatorType vZObranaABezpecnostField;

		private DatovyPrvekJednoduchyTypIndikatorType predmetSocialniSluzbyField;

		private PoznamkaUnType popisHlavniPredmetField;

		private NIPEZKodType hlavniCPVField;

		private NIPEZKodType hlavniNIPEZField;

		private PolozkaPredmetuStructure[] polozkaPredmetuField;

		private KrajNUTSKodType nUTSHlavnihoMistaPlneniField;

		private Poznamka256Type popisMistoPlneniField;

		private CenaType predpokladanaHodnotaField;

		private KriteriaHodnoceniStructure kriteriaHodnoceniField;

		private DatovyPrvekJednoduchyTypIndikatorType hodnotaUverejnenaField;

		private DatumCasType datumCasZverejneniField;

		private DatumCasType datumZruseniField;

		private DodatecnaInformaceStructure[] dodatecneInformaceField;

		private UchazeciStructure uchazeciField;

		private DokumentVZStructure[] dokumentField;

		private SmlouvaStructure[] smlouvaField;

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

		private ZruseniStructure zruseniVZField;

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
		public UUIDType ExtID {
			get {
				return this.extIDField;
			}
			set {
				this.extIDField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public NazevVZType NazevVZ {
			get {
				return this.nazevVZField;
			}
			set {
				this.nazevVZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public StavCastiVZType StavVZ {
			get {
				return this.stavVZField;
			}
			set {
				this.stavVZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public DruhVZType DruhVZ {
			get {
				return this.druhVZField;
			}
			set {
				this.druhVZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public TypSmlouvyType VysledekVZ {
			get {
				return this.vysledekVZField;
			}
			set {
				this.vysledekVZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public DatovyPrvekJednoduchyTypIndikatorType UverejnitSeznamUcastnikuZR {
			get {
				return this.uverejnitSeznamUcastnikuZRField;
			}
			set {
				this.uverejnitSeznamUcastnikuZRField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public TypRamcoveSmlouvyType TypRamcoveSmlouvy {
			get {
				return this.typRamcoveSmlouvyField;
			}
			set {
				this.typRamcoveSmlouvyField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public DatovyPrvekJednoduchyTypIndikatorType VZObranaABezpecnost {
			get {
				return this.vZObranaABezpecnostField;
			}
			set {
				this.vZObranaABezpecnostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public DatovyPrvekJednoduchyTypIndikatorType PredmetSocialniSluzby {
			get {
				return this.predmetSocialniSluzbyField;
			}
			set {
				this.predmetSocialniSluzbyField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public PoznamkaUnType PopisHlavniPredmet {
			get {
				return this.popisHlavniPredmetField;
			}
			set {
				this.popisHlavniPredmetField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public NIPEZKodType HlavniCPV {
			get {
				return this.hlavniCPVField;
			}
			set {
				this.hlavniCPVField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public NIPEZKodType HlavniNIPEZ {
			get {
				return this.hlavniNIPEZField;
			}
			set {
				this.hlavniNIPEZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PolozkaPredmetu", Order=13)]
		public PolozkaPredmetuStructure[] PolozkaPredmetu {
			get {
				return this.polozkaPredmetuField;
			}
			set {
				this.polozkaPredmetuField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
		public KrajNUTSKodType NUTSHlavnihoMistaPlneni {
			get {
				return this.nUTSHlavnihoMistaPlneniField;
			}
			set {
				this.nUTSHlavnihoMistaPlneniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=15)]
		public Poznamka256Type PopisMistoPlneni {
			get {
				return this.popisMistoPlneniField;
			}
			set {
				this.popisMistoPlneniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=16)]
		public CenaType PredpokladanaHodnota {
			get {
				return this.predpokladanaHodnotaField;
			}
			set {
				this.predpokladanaHodnotaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=17)]
		public KriteriaHodnoceniStructure KriteriaHodnoceni {
			get {
				return this.kriteriaHodnoceniField;
			}
			set {
				this.kriteriaHodnoceniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=18)]
		public DatovyPrvekJednoduchyTypIndikatorType HodnotaUverejnena {
			get {
				return this.hodnotaUverejnenaField;
			}
			set {
				this.hodnotaUverejnenaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=19)]
		public DatumCasType DatumCasZverejneni {
			get {
				return this.datumCasZverejneniField;
			}
			set {
				this.datumCasZverejneniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=20)]
		public DatumCasType DatumZruseni {
			get {
				return this.datumZruseniField;
			}
			set {
				this.datumZruseniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("DodatecneInformace", Order=21)]
		public DodatecnaInformaceStructure[] DodatecneInformace {
			get {
				return this.dodatecneInformaceField;
			}
			set {
				this.dodatecneInformaceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=22)]
		public UchazeciStructure Uchazeci {
			get {
				return this.uchazeciField;
			}
			set {
				this.uchazeciField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Dokument", Order=23)]
		public DokumentVZStructure[] Dokument {
			get {
				return this.dokumentField;
			}
			set {
				this.dokumentField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Smlouva", Order=24)]
		public SmlouvaStructure[] Smlouva {
			get {
				return this.smlouvaField;
			}
			set {
				this.smlouvaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=25)]
		public DatumCasType LhutaProPodaniNabidek {
			get {
				return this.lhutaProPodaniNabidekField;
			}
			set {
				this.lhutaProPodaniNabidekField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=26)]
		public DatumCasType DatumOteviraniNabidek {
			get {
				return this.datumOteviraniNabidekField;
			}
			set {
				this.datumOteviraniNabidekField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=27)]
		public DatumCasType LhutaProPodaniNavrhu {
			get {
				return this.lhutaProPodaniNavrhuField;
			}
			set {
				this.lhutaProPodaniNavrhuField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=28)]
		public DatumCasType DatumOteviraniNavrhu {
			get {
				return this.datumOteviraniNavrhuField;
			}
			set {
				this.datumOteviraniNavrhuField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=29)]
		public DatumCasType LhutaProPodaniInformaci {
			get {
				return this.lhutaProPodaniInformaciField;
			}
			set {
				this.lhutaProPodaniInformaciField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=30)]
		public DatumCasType DatumOteviraniInformaci {
			get {
				return this.datumOteviraniInformaciField;
			}
			set {
				this.datumOteviraniInformaciField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=31)]
		public DatumCasType LhutaProPodaniZadostiOUcast {
			get {
				return this.lhutaProPodaniZadostiOUcastField;
			}
			set {
				this.lhutaProPodaniZadostiOUcastField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=32)]
		public DatumCasType DatumOtevreniZadostiOUcast {
			get {
				return this.datumOtevreniZadostiOUcastField;
			}
			set {
				this.datumOtevreniZadostiOUcastField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=33)]
		public DatumCasType LhutaProPodaniPredbeznychNabidek {
			get {
				return this.lhutaProPodaniPredbeznychNabidekField;
			}
			set {
				this.lhutaProPodaniPredbeznychNabidekField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=34)]
		public DatumCasType DatumOtevreniPredbeznychNabidek {
			get {
				return this.datumOtevreniPredbeznychNabidekField;
			}
			set {
				this.datumOtevreniPredbeznychNabidekField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=35)]
		public ZruseniStructure ZruseniVZ {
			get {
				return this.zruseniVZField;
			}
			set {
				this.zruseniVZField = value;
			}
		}

		[System.Xml.Serialization.XmlAnyElementAttribute(Order=36)]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class NazevVZType : TextType {
	}
}
