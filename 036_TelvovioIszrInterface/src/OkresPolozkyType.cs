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
	[XmlType(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozky:v2")]
	public class OkresPolozkyType
	{
		private bool vsechnyInformaceField;
		private bool vsechnyInformaceFieldSpecified;
		private bool kodField;
		private bool kodFieldSpecified;
		private bool nazevField;
		private bool nazevFieldSpecified;
		private bool nespravnyField;
		private bool nespravnyFieldSpecified;
		private VuscPolozkyBaseType vuscField;
		private bool platiOdField;
		private bool platiOdFieldSpecified;
		private bool idTransakceField;
		private bool idTransakceFieldSpecified;
		private bool globalniIdNavrhuZmenyField;
		private bool globalniIdNavrhuZmenyFieldSpecified;
		private bool nutsLauField;
		private bool nutsLauFieldSpecified;
		private bool definicniBodField;
		private bool definicniBodFieldSpecified;
		private bool hraniceField;
		private bool hraniceFieldSpecified;
		private bool datumVznikuField;
		private bool datumVznikuFieldSpecified;

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v2")]
		public bool VsechnyInformace
		{
			get
			{
				return vsechnyInformaceField;
			}
			set
			{
				vsechnyInformaceField = value;
			}
		}

		[XmlIgnore()]
		public bool VsechnyInformaceSpecified
		{
			get
			{
				return vsechnyInformaceFieldSpecified;
			}
			set
			{
				vsechnyInformaceFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v2")]
		public bool Kod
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

		[XmlIgnore()]
		public bool KodSpecified
		{
			get
			{
				return kodFieldSpecified;
			}
			set
			{
				kodFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v2")]
		public bool Nazev
		{
			get
			{
				return nazevField;
			}
			set
			{
				nazevField = value;
			}
		}

		[XmlIgnore()]
		public bool NazevSpecified
		{
			get
			{
				return nazevFieldSpecified;
			}
			set
			{
				nazevFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v2")]
		public bool Nespravny
		{
			get
			{
				return nespravnyField;
			}
			set
			{
				nespravnyField = value;
			}
		}

		[XmlIgnore()]
		public bool NespravnySpecified
		{
			get
			{
				return nespravnyFieldSpecified;
			}
			set
			{
				nespravnyFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:OkresPolozkyBase:v2")]
		public VuscPolozkyBaseType Vusc
		{
			get
			{
				return vuscField;
			}
			set
			{
				vuscField = value;
			}
		}

		public bool PlatiOd
		{
			get
			{
				return platiOdField;
			}
			set
			{
				platiOdField = value;
			}
		}

		[XmlIgnore()]
		public bool PlatiOdSpecified
		{
			get
			{
				return platiOdFieldSpecified;
			}
			set
			{
				platiOdFieldSpecified = value;
			}
		}

		public bool IdTransakce
		{
			get
			{
				return idTransakceField;
			}
			set
			{
				idTransakceField = value;
			}
		}

		[XmlIgnore()]
		public bool IdTransakceSpecified
		{
			get
			{
				return idTransakceFieldSpecified;
			}
			set
			{
				idTransakceFieldSpecified = value;
			}
		}

		public bool GlobalniIdNavrhuZmeny
		{
			get
			{
				return globalniIdNavrhuZmenyField;
			}
			set
			{
				globalniIdNavrhuZmenyField = value;
			}
		}

		[XmlIgnore()]
		public bool GlobalniIdNavrhuZmenySpecified
		{
			get
			{
				return globalniIdNavrhuZmenyFieldSpecified;
			}
			set
			{
				globalniIdNavrhuZmenyFieldSpecified = value;
			}
		}

		public bool NutsLau
		{
			get
			{
				return nutsLauField;
			}
			set
			{
				nutsLauField = value;
			}
		}

		[XmlIgnore()]
		public bool NutsLauSpecified
		{
			get
			{
				return nutsLauFieldSpecified;
			}
			set
			{
				nutsLauFieldSpecified = value;
			}
		}

		public bool DefinicniBod
		{
			get
			{
				return definicniBodField;
			}
			set
			{
				definicniBodField = value;
			}
		}

		[XmlIgnore()]
		public bool DefinicniBodSpecified
		{
			get
			{
				return definicniBodFieldSpecified;
			}
			set
			{
				definicniBodFieldSpecified = value;
			}
		}

		public bool Hranice
		{
			get
			{
				return hraniceField;
			}
			set
			{
				hraniceField = value;
			}
		}

		[XmlIgnore()]
		public bool HraniceSpecified
		{
			get
			{
				return hraniceFieldSpecified;
			}
			set
			{
				hraniceFieldSpecified = value;
			}
		}

		public bool DatumVzniku
		{
			get
			{
				return datumVznikuField;
			}
			set
			{
				datumVznikuField = value;
			}
		}

		[XmlIgnore()]
		public bool DatumVznikuSpecified
		{
			get
			{
				return datumVznikuFieldSpecified;
			}
			set
			{
				datumVznikuFieldSpecified = value;
			}
		}
	}
}
