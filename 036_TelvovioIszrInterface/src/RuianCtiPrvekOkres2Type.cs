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
	[XmlType(Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1")]
	[XmlRoot("RuianCtiPrvekOkres2", Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1", IsNullable = false)]
	public class RuianCtiPrvekOkres2Type : IszrZadostAbstractType
	{
		private RuianCtiPrvekOkres2TypeZadost zadostField;

		public RuianCtiPrvekOkres2TypeZadost Zadost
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
