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
	[XmlType(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozky:v2")]
	public class ParcelaPolozkyType
	{
		private bool vsechnyInformaceField;
		private bool vsechnyInformaceFieldSpecified;
		private bool idField;
		private bool idFieldSpecified;
		private bool nespravnyField;
		private bool nespravnyFieldSpecified;
		private bool kmenoveCisloField;
		private bool kmenoveCisloFieldSpecified;
		private bool pododdeleniCislaField;
		private bool pododdeleniCislaFieldSpecified;
		private bool zpusobyVyuzitiPozemkuField;
		private bool zpusobyVyuzitiPozemkuFieldSpecified;
		private bool druhCislovaniKodField;
		private bool druhCislovaniKodFieldSpecified;
		private bool druhPozemkuKodField;
		private bool druhPozemkuKodFieldSpecified;
		private bool vymeraParcelyField;
		private bool vymeraParcelyFieldSpecified;
		private KatastralniUzemiPolozkyBaseType katastralniUzemiField;
		private bool platiOdField;
		private bool platiOdFieldSpecified;
		private bool idTransakceField;
		private bool idTransakceFieldSpecified;
		private bool rizeniIdField;
		private bool rizeniIdFieldSpecified;
		private bool bonitovaneDilyField;
		private bool bonitovaneDilyFieldSpecified;
		private bool zpusobyOchranyPozemkuField;
		private bool zpusobyOchranyPozemkuFieldSpecified;
		private bool definicniBodField;
		private bool definicniBodFieldSpecified;
		private bool hraniceField;
		private bool hraniceFieldSpecified;
		private bool hraniceOmpvField;
		private bool hraniceOmpvFieldSpecified;
		private UupPolozkyBaseType navazaneUUPField;

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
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

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		[XmlIgnore()]
		public bool IdSpecified
		{
			get
			{
				return idFieldSpecified;
			}
			set
			{
				idFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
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

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool KmenoveCislo
		{
			get
			{
				return kmenoveCisloField;
			}
			set
			{
				kmenoveCisloField = value;
			}
		}

		[XmlIgnore()]
		public bool KmenoveCisloSpecified
		{
			get
			{
				return kmenoveCisloFieldSpecified;
			}
			set
			{
				kmenoveCisloFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool PododdeleniCisla
		{
			get
			{
				return pododdeleniCislaField;
			}
			set
			{
				pododdeleniCislaField = value;
			}
		}

		[XmlIgnore()]
		public bool PododdeleniCislaSpecified
		{
			get
			{
				return pododdeleniCislaFieldSpecified;
			}
			set
			{
				pododdeleniCislaFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool ZpusobyVyuzitiPozemku
		{
			get
			{
				return zpusobyVyuzitiPozemkuField;
			}
			set
			{
				zpusobyVyuzitiPozemkuField = value;
			}
		}

		[XmlIgnore()]
		public bool ZpusobyVyuzitiPozemkuSpecified
		{
			get
			{
				return zpusobyVyuzitiPozemkuFieldSpecified;
			}
			set
			{
				zpusobyVyuzitiPozemkuFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool DruhCislovaniKod
		{
			get
			{
				return druhCislovaniKodField;
			}
			set
			{
				druhCislovaniKodField = value;
			}
		}

		[XmlIgnore()]
		public bool DruhCislovaniKodSpecified
		{
			get
			{
				return druhCislovaniKodFieldSpecified;
			}
			set
			{
				druhCislovaniKodFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool DruhPozemkuKod
		{
			get
			{
				return druhPozemkuKodField;
			}
			set
			{
				druhPozemkuKodField = value;
			}
		}

		[XmlIgnore()]
		public bool DruhPozemkuKodSpecified
		{
			get
			{
				return druhPozemkuKodFieldSpecified;
			}
			set
			{
				druhPozemkuKodFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public bool VymeraParcely
		{
			get
			{
				return vymeraParcelyField;
			}
			set
			{
				vymeraParcelyField = value;
			}
		}

		[XmlIgnore()]
		public bool VymeraParcelySpecified
		{
			get
			{
				return vymeraParcelyFieldSpecified;
			}
			set
			{
				vymeraParcelyFieldSpecified = value;
			}
		}

		[XmlElement(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
		public KatastralniUzemiPolozkyBaseType KatastralniUzemi
		{
			get
			{
				return katastralniUzemiField;
			}
			set
			{
				katastralniUzemiField = value;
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

		public bool RizeniId
		{
			get
			{
				return rizeniIdField;
			}
			set
			{
				rizeniIdField = value;
			}
		}

		[XmlIgnore()]
		public bool RizeniIdSpecified
		{
			get
			{
				return rizeniIdFieldSpecified;
			}
			set
			{
				rizeniIdFieldSpecified = value;
			}
		}

		public bool BonitovaneDily
		{
			get
			{
				return bonitovaneDilyField;
			}
			set
			{
				bonitovaneDilyField = value;
			}
		}

		[XmlIgnore()]
		public bool BonitovaneDilySpecified
		{
			get
			{
				return bonitovaneDilyFieldSpecified;
			}
			set
			{
				bonitovaneDilyFieldSpecified = value;
			}
		}

		public bool ZpusobyOchranyPozemku
		{
			get
			{
				return zpusobyOchranyPozemkuField;
			}
			set
			{
				zpusobyOchranyPozemkuField = value;
			}
		}

		[XmlIgnore()]
		public bool ZpusobyOchranyPozemkuSpecified
		{
			get
			{
				return zpusobyOchranyPozemkuFieldSpecified;
			}
			set
			{
				zpusobyOchranyPozemkuFieldSpecified = value;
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

		public bool HraniceOmpv
		{
			get
			{
				return hraniceOmpvField;
			}
			set
			{
				hraniceOmpvField = value;
			}
		}

		[XmlIgnore()]
		public bool HraniceOmpvSpecified
		{
			get
			{
				return hraniceOmpvFieldSpecified;
			}
			set
			{
				hraniceOmpvFieldSpecified = value;
			}
		}

		public UupPolozkyBaseType NavazaneUUP
		{
			get
			{
				return navazaneUUPField;
			}
			set
			{
				navazaneUUPField = value;
			}
		}
	}
}
