namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfilOdpoved:v100")]
	public class ImportujProfilOdpovedStructure {

		private OdpovedDataStructure2 odpovedDataField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public OdpovedDataStructure2 OdpovedData {
			get {
				return this.odpovedDataField;
			}
			set {
				this.odpovedDataField = value;
			}
		}
	}
}
