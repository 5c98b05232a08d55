using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:NavrhZmenyUUPTypy:v1")]
	public partial class GeometrieUUPType {
		
		private UcelovyPrvekVymezeniType vymezeniField;
		
		private MultiPointPropertyType definicniBodField;
		
		private MultiSurfacePropertyType generalizovaneHranice1Field;
		
		private MultiSurfacePropertyType generalizovaneHranice2Field;
		
		private MultiSurfacePropertyType generalizovaneHranice3Field;
		
		private MultiSurfacePropertyType generalizovaneHranice4Field;
		
		private MultiSurfacePropertyType generalizovaneHranice5Field;
		
		public UcelovyPrvekVymezeniType Vymezeni {
			get {
				return this.vymezeniField;
			}
			set {
				this.vymezeniField = value;
			}
		}
		
		public MultiPointPropertyType DefinicniBod {
			get {
				return this.definicniBodField;
			}
			set {
				this.definicniBodField = value;
			}
		}
		
		public MultiSurfacePropertyType GeneralizovaneHranice1 {
			get {
				return this.generalizovaneHranice1Field;
			}
			set {
				this.generalizovaneHranice1Field = value;
			}
		}
		
		public MultiSurfacePropertyType GeneralizovaneHranice2 {
			get {
				return this.generalizovaneHranice2Field;
			}
			set {
				this.generalizovaneHranice2Field = value;
			}
		}
		
		public MultiSurfacePropertyType GeneralizovaneHranice3 {
			get {
				return this.generalizovaneHranice3Field;
			}
			set {
				this.generalizovaneHranice3Field = value;
			}
		}
		
		public MultiSurfacePropertyType GeneralizovaneHranice4 {
			get {
				return this.generalizovaneHranice4Field;
			}
			set {
				this.generalizovaneHranice4Field = value;
			}
		}
		
		public MultiSurfacePropertyType GeneralizovaneHranice5 {
			get {
				return this.generalizovaneHranice5Field;
			}
			set {
				this.generalizovaneHranice5Field = value;
			}
		}
	}
}
