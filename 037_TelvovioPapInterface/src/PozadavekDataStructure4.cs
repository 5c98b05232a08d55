namespace Telvovio.Pap.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejStav:v100")]
	public class PozadavekDataStructure4 {
		private NazevType1 elektronickyNastrojIdentifikatorField;
		private UUIDType interniIDField;

		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public NazevType1 ElektronickyNastrojIdentifikator {
			get {
				return this.elektronickyNastrojIdentifikatorField;
			}
			set {
				this.elektronickyNastrojIdentifikatorField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public UUIDType InterniID {
			get {
				return this.interniIDField;
			}
			set {
				this.interniIDField = value;
			}
		}
	}
}
