namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ImportujProfilOdpoved:v100")]
	public class OdpovedDataStructure2 {
		private IndikatorType indikatorZpracovaniField;
		private ChybaStructure chybaField;
		private ImportniDavkaStructure importniDavkaField;

		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public IndikatorType IndikatorZpracovani {
			get {
				return this.indikatorZpracovaniField;
			}
			set {
				this.indikatorZpracovaniField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public ChybaStructure Chyba {
			get {
				return this.chybaField;
			}
			set {
				this.chybaField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=2)]
		public ImportniDavkaStructure ImportniDavka {
			get {
				return this.importniDavkaField;
			}
			set {
				this.importniDavkaField = value;
			}
		}
	}
}
