namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStav:v100")]
	public class ZiskejStavPozadavekStructure {

		private PozadavekDataStructure4 pozadavekDataField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PozadavekDataStructure4 PozadavekData {
			get {
				return this.pozadavekDataField;
			}
			set {
				this.pozadavekDataField = value;
			}
		}
	}
}
