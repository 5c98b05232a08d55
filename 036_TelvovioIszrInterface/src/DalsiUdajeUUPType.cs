using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class DalsiUdajeUUPType {
		
		private decimal plochaField;
		
		private bool plochaFieldSpecified;
		
		private string nerostField;
		
		private int[] skupinaNerostuField;
		
		private string vyhlasovaciDokumentaceField;
		
		public decimal Plocha {
			get {
				return this.plochaField;
			}
			set {
				this.plochaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PlochaSpecified {
			get {
				return this.plochaFieldSpecified;
			}
			set {
				this.plochaFieldSpecified = value;
			}
		}
		
		public string Nerost {
			get {
				return this.nerostField;
			}
			set {
				this.nerostField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("SkupinaNerostu")]
		public int[] SkupinaNerostu {
			get {
				return this.skupinaNerostuField;
			}
			set {
				this.skupinaNerostuField = value;
			}
		}
		
		public string VyhlasovaciDokumentace {
			get {
				return this.vyhlasovaciDokumentaceField;
			}
			set {
				this.vyhlasovaciDokumentaceField = value;
			}
		}
	}
}
