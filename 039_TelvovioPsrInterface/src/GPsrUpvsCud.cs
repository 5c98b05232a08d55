using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.gov.sk/core/MessageContainer/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.gov.sk/core/MessageContainer/1.0", IsNullable = false)]
	public class MessageContainer
	{
		private string messageIdField;
		private string senderIdField;
		private string recipientIdField;
		private string messageTypeField;
		private string messageSubjectField;
		private string senderBusinessReferenceField;
		private string recipientBusinessReferenceField;
		private @object[] objectField;

		/// <remarks/>
		public string MessageId
		{
			get
			{
				return this.messageIdField;
			}
			set
			{
				this.messageIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string SenderId
		{
			get
			{
				return this.senderIdField;
			}
			set
			{
				this.senderIdField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string RecipientId
		{
			get
			{
				return this.recipientIdField;
			}
			set
			{
				this.recipientIdField = value;
			}
		}

		/// <remarks/>
		public string MessageType
		{
			get
			{
				return this.messageTypeField;
			}
			set
			{
				this.messageTypeField = value;
			}
		}

		/// <remarks/>
		public string MessageSubject
		{
			get
			{
				return this.messageSubjectField;
			}
			set
			{
				this.messageSubjectField = value;
			}
		}

		/// <remarks/>
		public string SenderBusinessReference
		{
			get
			{
				return this.senderBusinessReferenceField;
			}
			set
			{
				this.senderBusinessReferenceField = value;
			}
		}

		/// <remarks/>
		public string RecipientBusinessReference
		{
			get
			{
				return this.recipientBusinessReferenceField;
			}
			set
			{
				this.recipientBusinessReferenceField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Object")]
		public @object[] Object
		{
			get
			{
				return this.objectField;
			}
			set
			{
				this.objectField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.gov.sk/core/MessageContainer/1.0")]
	public class @object
	{
		private System.Xml.XmlNode[] anyField;
		private string idField;
		private string nameField;
		private string descriptionField;
		private string classField;
		private bool isSignedField;
		private bool isSignedFieldSpecified;
		private string mimeTypeField;
		private encoding encodingField;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlNode[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
				this.anyField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Class
		{
			get
			{
				return this.classField;
			}
			set
			{
				this.classField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsSigned
		{
			get
			{
				return this.isSignedField;
			}
			set
			{
				this.isSignedField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsSignedSpecified
		{
			get
			{
				return this.isSignedFieldSpecified;
			}
			set
			{
				this.isSignedFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MimeType
		{
			get
			{
				return this.mimeTypeField;
			}
			set
			{
				this.mimeTypeField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public encoding Encoding
		{
			get
			{
				return this.encodingField;
			}
			set
			{
				this.encodingField = value;
			}
		}
	}
}
