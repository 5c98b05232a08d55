namespace Telvovio.Iszr.Interface
{
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahy:v2")]
	[System.Xml.Serialization.XmlRootAttribute("ObvodPrahy", Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahy:v2", IsNullable=false)]
	public class ObvodPrahyType
	{
		
		private int kodField;
		
		private bool kodFieldSpecified;
		
		private string nazevField;
		
		private bool nespravnyField;
		
		private bool nespravnyFieldSpecified;
		
		private ObecType obecField;
		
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
		
		public string Nazev
		{
			get => this.nazevField;
			set => this.nazevField = value;
		}
		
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
		
		public ObecType Obec
		{
			get => this.obecField;
			set => this.obecField = value;
		}
	}
}
