namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class PolozkaPredmetuStructure {

		private Poznamka128Type nazevField;

		private PoznamkaUnType popisField;

		private NIPEZKodType cPVField;

		private NIPEZKodType nIPEZField;

		private PocetType mnozstviField;

		private PoznamkaUnType jednotkaField;

		private CenaType pevnaCenaField;

		private string pevnaCenaMenaField;

		private KrajNUTSKodType nUTSHlavniMistoPlneniField;

		private Poznamka256Type popisMistoPlneniField;

		private ParametrPolozkyStructure[] parametryPolozkySeznamField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public Poznamka128Type Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PoznamkaUnType Popis {
			get {
				return this.popisField;
			}
			set {
				this.popisField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public NIPEZKodType CPV {
			get {
				return this.cPVField;
			}
			set {
				this.cPVField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public NIPEZKodType NIPEZ {
			get {
				return this.nIPEZField;
			}
			set {
				this.nIPEZField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public PocetType Mnozstvi {
			get {
				return this.mnozstviField;
			}
			set {
				this.mnozstviField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public PoznamkaUnType Jednotka {
			get {
				return this.jednotkaField;
			}
			set {
				this.jednotkaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public CenaType PevnaCena {
			get {
				return this.pevnaCenaField;
			}
			set {
				this.pevnaCenaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=7)]
		public string PevnaCenaMena {
			get {
				return this.pevnaCenaMenaField;
			}
			set {
				this.pevnaCenaMenaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public KrajNUTSKodType NUTSHlavniMistoPlneni {
			get {
				return this.nUTSHlavniMistoPlneniField;
			}
			set {
				this.nUTSHlavniMistoPlneniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public Poznamka256Type PopisMistoPlneni {
			get {
				return this.popisMistoPlneniField;
			}
			set {
				this.popisMistoPlneniField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayAttribute(Order=10)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ParametrPolozky", IsNullable=false)]
		public ParametrPolozkyStructure[] ParametryPolozkySeznam {
			get {
				return this.parametryPolozkySeznamField;
			}
			set {
				this.parametryPolozkySeznamField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class ParametrPolozkyStructure {

		private TextType nazevField;

		private TextType hodnotaField;

		private TextType operatorField;

		private TextType jednotkaField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public TextType Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public TextType Hodnota {
			get {
				return this.hodnotaField;
			}
			set {
				this.hodnotaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public TextType Operator {
			get {
				return this.operatorField;
			}
			set {
				this.operatorField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public TextType Jednotka {
			get {
				return this.jednotkaField;
			}
			set {
				this.jednotkaField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class KriteriaHodnoceniStructure {

		private DatovyPrvekJednoduchyTypIndikatorType budeProvedenoHodnField;

		private MetodaHodnoceniType metodaHodnoceniField;

		private bool metodaHodnoceniFieldSpecified;

		private KriteriaHodnoceniType kriteriaHodnoceniField;

		private bool kriteriaHodnoceniFieldSpecified;

		private CenaType pevnaCenaField;

		private string pevnaCenaMenaField;

		private ZpusobPevneNabidkoveCenyType zpusobPevneNabidkoveCenyField;

		private bool zpusobPevneNabidkoveCenyFieldSpecified;

		private DatovyPrvekJednoduchyTypIndikatorType pevnaCenaProKazdouPolozkuField;

		private DatovyPrvekJednoduchyTypIndikatorType webovyFormularField;

		private DatovyPrvekJednoduchyTypIndikatorType eaukcePoHodnoceniField;

		private DatovyPrvekJednoduchyTypIndikatorType samostatneOteviraniNabCenyField;

		private KriteriumStructure[] kriteriumField;

		private PolozkaNabidkovehoFormulareStructure[] polozkaNabidkovehoFormulareField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public DatovyPrvekJednoduchyTypIndikatorType BudeProvedenoHodn {
			get {
				return this.budeProvedenoHodnField;
			}
			set {
				this.budeProvedenoHodnField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public MetodaHodnoceniType MetodaHodnoceni {
			get {
				return this.metodaHodnoceniField;
			}
			set {
				this.metodaHodnoceniField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MetodaHodnoceniSpecified {
			get {
				return this.metodaHodnoceniFieldSpecified;
			}
			set {
				this.metodaHodnoceniFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public KriteriaHodnoceniType KriteriaHodnoceni {
			get {
				return this.kriteriaHodnoceniField;
			}
			set {
				this.kriteriaHodnoceniField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KriteriaHodnoceniSpecified {
			get {
				return this.kriteriaHodnoceniFieldSpecified;
			}
			set {
				this.kriteriaHodnoceniFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public CenaType PevnaCena {
			get {
				return this.pevnaCenaField;
			}
			set {
				this.pevnaCenaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
		public string PevnaCenaMena {
			get {
				return this.pevnaCenaMenaField;
			}
			set {
				this.pevnaCenaMenaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public ZpusobPevneNabidkoveCenyType ZpusobPevneNabidkoveCeny {
			get {
				return this.zpusobPevneNabidkoveCenyField;
			}
			set {
				this.zpusobPevneNabidkoveCenyField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZpusobPevneNabidkoveCenySpecified {
			get {
				return this.zpusobPevneNabidkoveCenyFieldSpecified;
			}
			set {
				this.zpusobPevneNabidkoveCenyFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public DatovyPrvekJednoduchyTypIndikatorType PevnaCenaProKazdouPolozku {
			get {
				return this.pevnaCenaProKazdouPolozkuField;
			}
			set {
				this.pevnaCenaProKazdouPolozkuField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public DatovyPrvekJednoduchyTypIndikatorType WebovyFormular {
			get {
				return this.webovyFormularField;
			}
			set {
				this.webovyFormularField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public DatovyPrvekJednoduchyTypIndikatorType EaukcePoHodnoceni {
			get {
				return this.eaukcePoHodnoceniField;
			}
			set {
				this.eaukcePoHodnoceniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public DatovyPrvekJednoduchyTypIndikatorType SamostatneOteviraniNabCeny {
			get {
				return this.samostatneOteviraniNabCenyField;
			}
			set {
				this.samostatneOteviraniNabCenyField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Kriterium", Order=10)]
		public KriteriumStructure[] Kriterium {
			get {
				return this.kriteriumField;
			}
			set {
				this.kriteriumField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PolozkaNabidkovehoFormulare", Order=11)]
		public PolozkaNabidkovehoFormulareStructure[] PolozkaNabidkovehoFormulare {
			get {
				return this.polozkaNabidkovehoFormulareField;
			}
			set {
				this.polozkaNabidkovehoFormulareField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class KriteriumStructure {

		private TextType nazevField;

		private decimal vahaField;

		private DruhKriteriaType druhKriteriaField;

		private object[] itemsField;

		private ItemsChoiceType1[] itemsElementNameField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public TextType Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public decimal Vaha {
			get {
				return this.vahaField;
			}
			set {
				this.vahaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DruhKriteriaType DruhKriteria {
			get {
				return this.druhKriteriaField;
			}
			set {
				this.druhKriteriaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("CenaVeSpecifickemFormutu", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("CiselneVyjadritelne", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("Jednotka", typeof(TextType), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("Mena", typeof(string), DataType="token", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("PredmetemEAukce", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("SubKriterium", typeof(SubKriteriumStructure), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("Typ", typeof(TypKriteria), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("VkladanoDoNabFormulare", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("ZpusobHodnocenCeny", typeof(CenaHodnocenaTyp), Order=3)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=4)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType1[] ItemsElementName {
			get {
				return this.itemsElementNameField;
			}
			set {
				this.itemsElementNameField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
	public class SubKriteriumStructure {

		private TextType nazevField;

		private decimal vahaField;

		private object[] itemsField;

		private ItemsChoiceType[] itemsElementNameField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public TextType Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public decimal Vaha {
			get {
				return this.vahaField;
			}
			set {
				this.vahaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Aspekt", typeof(AspektStructure), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("CenaVeSpecifickemFormutu", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("CiselneVyjadritelne", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("Jednotka", typeof(TextType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("Mena", typeof(string), DataType="token", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("PredmetemEAukce", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("Typ", typeof(TypKriteria), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("VkladanoDoNabFormulare", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("ZpusobHodnocenCeny", typeof(CenaHodnocenaTyp), Order=2)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=3)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType[] ItemsElementName {
			get {
				return this.itemsElementNameField;
			}
			set {
				this.itemsElementNameField = value;
			}
		}
	}
}
