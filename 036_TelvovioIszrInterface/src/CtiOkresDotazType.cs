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
	[XmlType(Namespace = "urn:cz:isvs:ruian:schemas:CtiOkres:v2")]
	public class CtiOkresDotazType
	{
		private int kodField;
		private OkresPolozkyType pozadovaneUdajeField;

		public int Kod
		{
			get
			{
				return kodField;
			}
			set
			{
				kodField = value;
			}
		}

		public OkresPolozkyType PozadovaneUdaje
		{
			get
			{
				return pozadovaneUdajeField;
			}
			set
			{
				pozadovaneUdajeField = value;
			}
		}
	}
}
