using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class GeometrieUUPZmenaExType {
    	
		private UcelovyPrvekVymezeniType vymezeniField;
		
		private MultiPointPropertyZmenaExType definicniBodField;
		
		private MultiSurfacePropertyZmenaExType generalizovaneHranice1Field;
		
		private MultiSurfacePropertyZmenaExType generalizovaneHranice2Field;
		
		private MultiSurfacePropertyZmenaExType generalizovaneHranice3Field;
		
		private MultiSurfacePropertyZmenaExType generalizovaneHranice4Field;
		
		private MultiSurfacePropertyZmenaExType generalizovaneHranice5Field;
		
		public UcelovyPrvekVymezeniType Vymezeni {
			get {
				return this.vymezeniField;
			}
			set {
				this.vymezeniField = value;
			}
		}
		
		public MultiPointPropertyZmenaExType DefinicniBod {
			get {
				return this.definicniBodField;
			}
			set {
				this.definicniBodField = value;
			}
		}
		
		public MultiSurfacePropertyZmenaExType GeneralizovaneHranice1 {
			get {
				return this.generalizovaneHranice1Field;
			}
			set {
				this.generalizovaneHranice1Field = value;
			}
		}
		
		public MultiSurfacePropertyZmenaExType GeneralizovaneHranice2 {
			get {
				return this.generalizovaneHranice2Field;
			}
			set {
				this.generalizovaneHranice2Field = value;
			}
		}
		
		public MultiSurfacePropertyZmenaExType GeneralizovaneHranice3 {
			get {
				return this.generalizovaneHranice3Field;
			}
			set {
				this.generalizovaneHranice3Field = value;
			}
		}
		
		public MultiSurfacePropertyZmenaExType GeneralizovaneHranice4 {
			get {
				return this.generalizovaneHranice4Field;
			}
			set {
				this.generalizovaneHranice4Field = value;
			}
		}
		
		public MultiSurfacePropertyZmenaExType GeneralizovaneHranice5 {
			get {
				return this.generalizovaneHranice5Field;
			}
			set {
				this.generalizovaneHranice5Field = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class UcelovyPrvekVymezeniType {
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Bod", typeof(MultiPointPropertyType))]
		[System.Xml.Serialization.XmlElementAttribute("Polygon", typeof(MultiSurfacePropertyType))]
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
