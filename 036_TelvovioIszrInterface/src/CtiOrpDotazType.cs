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
	[XmlType(Namespace = "urn:cz:isvs:ruian:schemas:CtiOrp:v2")]
	public class CtiOrpDotazType
	{
		private int kodField;
		private OrpPolozkyType pozadovaneUdajeField;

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

		public OrpPolozkyType PozadovaneUdaje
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
