namespace Telvovio.Iszr.Interface
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UliceGML:v2")]
	[System.Xml.Serialization.XmlRootAttribute("Ulice", Namespace="urn:cz:isvs:ruian:schemas:CtiUlice:v2", IsNullable=false)]
	public class UliceGMLType : AbstractFeatureType
	{
		
		private int kodField;
		
		private bool kodFieldSpecified;
		
		private string nazevField;
		
		private bool nespravnyField;
		
		private bool nespravnyFieldSpecified;
		
		private ObecType obecField;
		
		private System.DateTime platiOdField;
		
		private bool platiOdFieldSpecified;
		
		private long idTransakceField;
		
		private bool idTransakceFieldSpecified;
		
		private long globalniIdNavrhuZmenyField;
		
		private bool globalniIdNavrhuZmenyFieldSpecified;
		
		private GeometrieUliceType geometrieField;
		
		private NespravnyUdajType[] nespravneUdajeField;

		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2")]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2")]
		public string Nazev
		{
			get => this.nazevField;
			set => this.nazevField = value;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2")]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Ulice:v2")]
		public ObecType Obec
		{
			get => this.obecField;
			set => this.obecField = value;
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
		
		public GeometrieUliceType Geometrie
		{
			get => this.geometrieField;
			set => this.geometrieField = value;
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
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:UliceGML:v2")]
	public class GeometrieUliceType
	{
		
		private MultiCurvePropertyType definicniCaraField;
		
		public MultiCurvePropertyType DefinicniCara
		{
			get => this.definicniCaraField;
			set => this.definicniCaraField = value;
		}
	}
}
