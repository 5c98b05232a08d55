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
	[XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1")]
	public class RuianCtiPrvekOkres2TypeZadost
	{
		private CtiOkresDotazType ruianCtiPrvekOkres2DataField;

		public CtiOkresDotazType RuianCtiPrvekOkres2Data
		{
			get
			{
				return ruianCtiPrvekOkres2DataField;
			}
			set
			{
				ruianCtiPrvekOkres2DataField = value;
			}
		}
	}
}
