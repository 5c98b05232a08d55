using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class DalsiUdajeUUPZmenaExType {
		
		private PlochaUUPZmenaExType plochaField;
		
		private Text2000ZmenaExType nerostField;
		
		private Kod4ZmenaExType[] skupinaNerostuField;
		
		private Text2000ZmenaExType vyhlasovaciDokumentaceField;
		
		public PlochaUUPZmenaExType Plocha {
			get {
				return this.plochaField;
			}
			set {
				this.plochaField = value;
			}
		}
		
		public Text2000ZmenaExType Nerost {
			get {
				return this.nerostField;
			}
			set {
				this.nerostField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("SkupinaNerostu")]
		public Kod4ZmenaExType[] SkupinaNerostu {
			get {
				return this.skupinaNerostuField;
			}
			set {
				this.skupinaNerostuField = value;
			}
		}
		
		public Text2000ZmenaExType VyhlasovaciDokumentace {
			get {
				return this.vyhlasovaciDokumentaceField;
			}
			set {
				this.vyhlasovaciDokumentaceField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class PlochaUUPZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(decimal))]
		[System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
	public partial class NespravnyUdajZmenaType {
		
		private string udajKodField;
		
		private bool nespravnyField;
		
		private string poznamkaField;
		
		public string UdajKod {
			get {
				return this.udajKodField;
			}
			set {
				this.udajKodField = value;
			}
		}
		
		public bool Nespravny {
			get {
				return this.nespravnyField;
			}
			set {
				this.nespravnyField = value;
			}
		}
		
		public string Poznamka {
			get {
				return this.poznamkaField;
			}
			set {
				this.poznamkaField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class NespravnaVazbaUupZmenaType {
		
		private int adresniMistoKodField;
		
		private int stavebniObjektKodField;
		
		private long parcelaIdField;
		
		private bool nespravnyField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
		public int AdresniMistoKod {
			get {
				return this.adresniMistoKodField;
			}
			set {
				this.adresniMistoKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
		public int StavebniObjektKod {
			get {
				return this.stavebniObjektKodField;
			}
			set {
				this.stavebniObjektKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:isui:schemas:IsuiCommon:v1")]
		public long ParcelaId {
			get {
				return this.parcelaIdField;
			}
			set {
				this.parcelaIdField = value;
			}
		}
		
		public bool Nespravny {
			get {
				return this.nespravnyField;
			}
			set {
				this.nespravnyField = value;
			}
		}
	}
}
