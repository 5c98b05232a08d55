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
	[XmlType(Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObvodPrahy2:v1")]
	[XmlRoot("RuianCtiPrvekObvodPrahy2", Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObvodPrahy2:v1", IsNullable = false)]
	public class RuianCtiPrvekObvodPrahy2Type : IszrZadostAbstractType
	{
		private RuianCtiPrvekObvodPrahy2TypeZadost zadostField;

		public RuianCtiPrvekObvodPrahy2TypeZadost Zadost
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
