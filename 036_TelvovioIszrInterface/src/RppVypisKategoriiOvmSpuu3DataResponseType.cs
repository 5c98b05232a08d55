using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Telvovio.Iszr.Interface
{
	[GeneratedCode("xsd", "4.8.3928.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
	[XmlRoot("RppVypisKategoriiOvmSpuu3DataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
	public class RppVypisKategoriiOvmSpuu3DataResponseType : RppDotazyDataResponseAbstractType
	{
		private object itemField;

		[XmlElement("KategorieOvm", typeof(KategorieOvm3Type))]
		[XmlElement("KategorieSpuu", typeof(KategorieSpuu3Type))]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
			}
		}
	}
}
