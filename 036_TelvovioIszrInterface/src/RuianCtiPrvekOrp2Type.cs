using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOrp2:v1")]
	[XmlRoot("RuianCtiPrvekOrp2", Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOrp2:v1", IsNullable = false)]
	public class RuianCtiPrvekOrp2Type : IszrZadostAbstractType
	{
		private RuianCtiPrvekOrp2TypeZadost zadostField;

		public RuianCtiPrvekOrp2TypeZadost Zadost
		{
			get
			{
				return zadostField;
			}
			set
			{
				zadostField = value;
			}
		}
	}
}
