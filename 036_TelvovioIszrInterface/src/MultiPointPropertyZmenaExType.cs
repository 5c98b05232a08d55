using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:EditaceExtTypy:v1")]
	public partial class MultiPointPropertyZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(MultiPointPropertyType))]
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
	public partial class MultiSurfacePropertyZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(MultiSurfacePropertyType))]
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
	public partial class DatumZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(System.DateTime), DataType="date")]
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
	public partial class Nazev50ZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(string))]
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
	public partial class Text2000ZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(string))]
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
	public partial class Kod4ZmenaExType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(int))]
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
	public partial class PresnostVytyceniZmenaExType {
		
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
}
