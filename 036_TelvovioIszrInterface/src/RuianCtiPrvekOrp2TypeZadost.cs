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
	[XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOrp2:v1")]
	public class RuianCtiPrvekOrp2TypeZadost
	{
		private CtiOrpDotazType ruianCtiPrvekOrp2DataField;

		public CtiOrpDotazType RuianCtiPrvekOrp2Data
		{
			get
			{
				return ruianCtiPrvekOrp2DataField;
			}
			set
			{
				ruianCtiPrvekOrp2DataField = value;
			}
		}
	}
}
