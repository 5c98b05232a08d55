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
	[XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObvodPrahy2:v1")]
	public class RuianCtiPrvekObvodPrahy2TypeZadost
	{
		private CtiObvodPrahyDotazType ruianCtiPrvekObvodPrahy2DataField;

		public CtiObvodPrahyDotazType RuianCtiPrvekObvodPrahy2Data
		{
			get
			{
				return ruianCtiPrvekObvodPrahy2DataField;
			}
			set
			{
				ruianCtiPrvekObvodPrahy2DataField = value;
			}
		}
	}
}
