using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class UcelovyPrvekVytvoreniExtNZType : AbstractFeatureType {
		
		private UcelovyPrvekIdentifikaceType identifikaceField;
		
		private string nazevField;
		
		private GeometrieUUPType geometrieField;
		
		private string popisField;
		
		private System.DateTime datumVznikuField;
		
		private bool datumVznikuFieldSpecified;
		
		private string cisloField;
		
		private int stavUUPField;
		
		private bool stavUUPFieldSpecified;
		
		private int subTypField;
		
		private bool subTypFieldSpecified;
		
		private int zpusobVymezeniField;
		
		private bool zpusobVymezeniFieldSpecified;
		
		private decimal presnostVymezeniField;
		
		private bool presnostVymezeniFieldSpecified;
		
		private DalsiUdajeUUPType dalsiUdajeField;
		
		public UcelovyPrvekIdentifikaceType Identifikace {
			get {
				return this.identifikaceField;
			}
			set {
				this.identifikaceField = value;
			}
		}
		
		public string Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}
		
		public GeometrieUUPType Geometrie {
			get {
				return this.geometrieField;
			}
			set {
				this.geometrieField = value;
			}
		}
		
		public string Popis {
			get {
				return this.popisField;
			}
			set {
				this.popisField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DatumVzniku {
			get {
				return this.datumVznikuField;
			}
			set {
				this.datumVznikuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DatumVznikuSpecified {
			get {
				return this.datumVznikuFieldSpecified;
			}
			set {
				this.datumVznikuFieldSpecified = value;
			}
		}
		
		public string Cislo {
			get {
				return this.cisloField;
			}
			set {
				this.cisloField = value;
			}
		}
		
		public int StavUUP {
			get {
				return this.stavUUPField;
			}
			set {
				this.stavUUPField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StavUUPSpecified {
			get {
				return this.stavUUPFieldSpecified;
			}
			set {
				this.stavUUPFieldSpecified = value;
			}
		}
		
		public int SubTyp {
			get {
				return this.subTypField;
			}
			set {
				this.subTypField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SubTypSpecified {
			get {
				return this.subTypFieldSpecified;
			}
			set {
				this.subTypFieldSpecified = value;
			}
		}
		
		public int ZpusobVymezeni {
			get {
				return this.zpusobVymezeniField;
			}
			set {
				this.zpusobVymezeniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZpusobVymezeniSpecified {
			get {
				return this.zpusobVymezeniFieldSpecified;
			}
			set {
				this.zpusobVymezeniFieldSpecified = value;
			}
		}
		
		public decimal PresnostVymezeni {
			get {
				return this.presnostVymezeniField;
			}
			set {
				this.presnostVymezeniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PresnostVymezeniSpecified {
			get {
				return this.presnostVymezeniFieldSpecified;
			}
			set {
				this.presnostVymezeniFieldSpecified = value;
			}
		}
		
		public DalsiUdajeUUPType DalsiUdaje {
			get {
				return this.dalsiUdajeField;
			}
			set {
				this.dalsiUdajeField = value;
			}
		}
	}
}
