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
	[XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
	public class ZarazeniSpuuKategorie3Type
	{
		private string identifikatorKategorieSpuuField;

		private DateTime zarazeniOdField;

		private DateTime zarazeniDoField;

		private bool zarazeniDoFieldSpecified;

		private StavRppType stavField;

		private bool stavFieldSpecified;

		[XmlElement(DataType = "NMTOKEN")]
		public string IdentifikatorKategorieSpuu
		{
			get
			{
				return identifikatorKategorieSpuuField;
			}
			set
			{
				identifikatorKategorieSpuuField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime ZarazeniOd
		{
			get
			{
				return zarazeniOdField;
			}
			set
			{
				zarazeniOdField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime ZarazeniDo
		{
			get
			{
				return zarazeniDoField;
			}
			set
			{
				zarazeniDoField = value;
			}
		}

		[XmlIgnore]
		public bool ZarazeniDoSpecified
		{
			get
			{
				return zarazeniDoFieldSpecified;
			}
			set
			{
				zarazeniDoFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stav
		{
			get
			{
				return stavField;
			}
			set
			{
				stavField = value;
			}
		}

		[XmlIgnore]
		public bool stavSpecified
		{
			get
			{
				return stavFieldSpecified;
			}
			set
			{
				stavFieldSpecified = value;
			}
		}
	}
}
