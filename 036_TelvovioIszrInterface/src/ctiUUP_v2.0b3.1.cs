namespace Telvovio.Iszr.Interface
{
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupGML:v2")]
	[System.Xml.Serialization.XmlRootAttribute("UcelovyPrvek", Namespace="urn:cz:isvs:ruian:schemas:CtiUup:v2", IsNullable=false)]
	public class UupGMLType : AbstractFeatureType
	{
		
		private int kodField;
		
		private bool kodFieldSpecified;
		
		private int typUUPKodField;
		
		private bool typUUPKodFieldSpecified;
		
		private string externiIDField;
		
		private int subtypKodField;
		
		private bool subtypKodFieldSpecified;
		
		private string nazevField;
		
		private string cisloField;
		
		private bool nespravnyField;
		
		private bool nespravnyFieldSpecified;
		
		private long idTransakceField;
		
		private bool idTransakceFieldSpecified;
		
		private System.DateTime platiOdField;
		
		private bool platiOdFieldSpecified;
		
		private long globalniIdNavrhuZmenyField;
		
		private bool globalniIdNavrhuZmenyFieldSpecified;
		
		private string popisField;
		
		private System.DateTime datumVznikuField;
		
		private bool datumVznikuFieldSpecified;
		
		private int stavUUPKodField;
		
		private bool stavUUPKodFieldSpecified;
		
		private int zpusobVymezeniKodField;
		
		private bool zpusobVymezeniKodFieldSpecified;
		
		private decimal presnostVymezeniField;
		
		private bool presnostVymezeniFieldSpecified;
		
		private string odkazField;
		
		private GeometrieUupType geometrieField;
		
		private DalsiUdajeUupType dalsiUdajeField;
		
		private VazbyUupType vazbyField;
		
		private NespravnostVazebUupType nespravnostVazebField;
		
		private NespravnyUdajType[] nespravneUdajeField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public int Kod
		{
			get => this.kodField;
			set => this.kodField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KodSpecified
		{
			get => this.kodFieldSpecified;
			set => this.kodFieldSpecified = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public int TypUUPKod
		{
			get => this.typUUPKodField;
			set => this.typUUPKodField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypUUPKodSpecified
		{
			get => this.typUUPKodFieldSpecified;
			set => this.typUUPKodFieldSpecified = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public string ExterniID
		{
			get => this.externiIDField;
			set => this.externiIDField = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public int SubtypKod
		{
			get => this.subtypKodField;
			set => this.subtypKodField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SubtypKodSpecified
		{
			get => this.subtypKodFieldSpecified;
			set => this.subtypKodFieldSpecified = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public string Nazev
		{
			get => this.nazevField;
			set => this.nazevField = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public string Cislo
		{
			get => this.cisloField;
			set => this.cisloField = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Uup:v2")]
		public bool Nespravny
		{
			get => this.nespravnyField;
			set => this.nespravnyField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NespravnySpecified
		{
			get => this.nespravnyFieldSpecified;
			set => this.nespravnyFieldSpecified = value;
		}
		
		public long IdTransakce
		{
			get => this.idTransakceField;
			set => this.idTransakceField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IdTransakceSpecified
		{
			get => this.idTransakceFieldSpecified;
			set => this.idTransakceFieldSpecified = value;
		}
		
		public System.DateTime PlatiOd
		{
			get => this.platiOdField;
			set => this.platiOdField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PlatiOdSpecified
		{
			get => this.platiOdFieldSpecified;
			set => this.platiOdFieldSpecified = value;
		}
		
		public long GlobalniIdNavrhuZmeny
		{
			get => this.globalniIdNavrhuZmenyField;
			set => this.globalniIdNavrhuZmenyField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GlobalniIdNavrhuZmenySpecified
		{
			get => this.globalniIdNavrhuZmenyFieldSpecified;
			set => this.globalniIdNavrhuZmenyFieldSpecified = value;
		}
		
		public string Popis
		{
			get => this.popisField;
			set => this.popisField = value;
		}
		
		public System.DateTime DatumVzniku
		{
			get => this.datumVznikuField;
			set => this.datumVznikuField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DatumVznikuSpecified
		{
			get => this.datumVznikuFieldSpecified;
			set => this.datumVznikuFieldSpecified = value;
		}
		
		public int StavUUPKod
		{
			get => this.stavUUPKodField;
			set => this.stavUUPKodField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StavUUPKodSpecified
		{
			get => this.stavUUPKodFieldSpecified;
			set => this.stavUUPKodFieldSpecified = value;
		}
		
		public int ZpusobVymezeniKod
		{
			get => this.zpusobVymezeniKodField;
			set => this.zpusobVymezeniKodField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZpusobVymezeniKodSpecified
		{
			get => this.zpusobVymezeniKodFieldSpecified;
			set => this.zpusobVymezeniKodFieldSpecified = value;
		}
		
		public decimal PresnostVymezeni
		{
			get => this.presnostVymezeniField;
			set => this.presnostVymezeniField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PresnostVymezeniSpecified
		{
			get => this.presnostVymezeniFieldSpecified;
			set => this.presnostVymezeniFieldSpecified = value;
		}
		
		public string Odkaz
		{
			get => this.odkazField;
			set => this.odkazField = value;
		}

		public GeometrieUupType Geometrie
		{
			get => this.geometrieField;
			set => this.geometrieField = value;
		}
		
		public DalsiUdajeUupType DalsiUdaje
		{
			get => this.dalsiUdajeField;
			set => this.dalsiUdajeField = value;
		}
		
		public VazbyUupType Vazby
		{
			get => this.vazbyField;
			set => this.vazbyField = value;
		}
		
		public NespravnostVazebUupType NespravnostVazeb
		{
			get => this.nespravnostVazebField;
			set => this.nespravnostVazebField = value;
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
		public NespravnyUdajType[] NespravneUdaje
		{
			get => this.nespravneUdajeField;
			set => this.nespravneUdajeField = value;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupGML:v2")]
	public class GeometrieUupType
	{
		
		private BodOrGenPolygonType vymezeniField;
		
		private MultiPointPropertyType definicniBodField;
		
		public BodOrGenPolygonType Vymezeni
		{
			get => this.vymezeniField;
			set => this.vymezeniField = value;
		}
		
		public MultiPointPropertyType DefinicniBod
		{
			get => this.definicniBodField;
			set => this.definicniBodField = value;
		}
	}

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CommonGMLTypy:v1")]
	public class BodOrGenPolygonType
	{
		
		private object itemField;

		[System.Xml.Serialization.XmlElement("Bod", typeof(MultiPointPropertyType))]
		[System.Xml.Serialization.XmlElement("Polygon", typeof(GenPolygonType))]
		public object Item
		{
			get => this.itemField;
			set => this.itemField = value;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CommonGMLTypy:v1")]
	public class GenPolygonType
	{
		
		private MultiSurfacePropertyType polygonField;
		
		private StupenGeneralizaceType stupenGeneralizaceField;
		
		public MultiSurfacePropertyType Polygon
		{
			get => this.polygonField;
			set => this.polygonField = value;
		}
		
		public StupenGeneralizaceType StupenGeneralizace
		{
			get => this.stupenGeneralizaceField;
			set => this.stupenGeneralizaceField = value;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupGML:v2")]
	public class DalsiUdajeUupType
	{
		
		private decimal plochaField;
		
		private bool plochaFieldSpecified;
		
		private string nerostField;
		
		private int[] skupinaNerostuKodField;
		
		private string vyhlasovaciDokumentaceField;
		
		public decimal Plocha
		{
			get => this.plochaField;
			set => this.plochaField = value;
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PlochaSpecified
		{
			get => this.plochaFieldSpecified;
			set => this.plochaFieldSpecified = value;
		}
		
		public string Nerost
		{
			get => this.nerostField;
			set => this.nerostField = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("SkupinaNerostuKod")]
		public int[] SkupinaNerostuKod
		{
			get => this.skupinaNerostuKodField;
			set => this.skupinaNerostuKodField = value;
		}
		
		public string VyhlasovaciDokumentace
		{
			get => this.vyhlasovaciDokumentaceField;
			set => this.vyhlasovaciDokumentaceField = value;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupGML:v2")]
	public class VazbyUupType
	{
		
		private string parcelyField;
		
		private string budovyField;
		
		private string stavebniObjektyField;
		
		private string adresniMistaField;
		
		public string Parcely
		{
			get => this.parcelyField;
			set => this.parcelyField = value;
		}

		public string Budovy
		{
			get => this.budovyField;
			set => this.budovyField = value;
		}
		
		public string StavebniObjekty
		{
			get => this.stavebniObjektyField;
			set => this.stavebniObjektyField = value;
		}
		
		public string AdresniMista
		{
			get => this.adresniMistaField;
			set => this.adresniMistaField = value;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UupGML:v2")]
	public class NespravnostVazebUupType
	{
		
		private string parcelyField;
		
		private string stavebniObjektyField;
		
		private string adresniMistaField;

		public string Parcely
		{
			get => this.parcelyField;
			set => this.parcelyField = value;
		}

		public string StavebniObjekty
		{
			get => this.stavebniObjektyField;
			set => this.stavebniObjektyField = value;
		}
		
		public string AdresniMista
		{
			get => this.adresniMistaField;
			set => this.adresniMistaField = value;
		}
	}
}
