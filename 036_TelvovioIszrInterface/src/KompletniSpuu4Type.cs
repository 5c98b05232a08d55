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
	public class KompletniSpuu4Type
	{
		private string identifikatorSpuuField;

		private string identifikatorOvmEditoraField;

		private int icoField;

		private DateTime datumVznikuField;

		private bool datumVznikuFieldSpecified;

		private DateTime datumZanikuField;

		private bool datumZanikuFieldSpecified;

		private DateTime pozastaveniOdField;

		private bool pozastaveniOdFieldSpecified;

		private DateTime pozastaveniDoField;

		private bool pozastaveniDoFieldSpecified;

		private DateTime preruseniOdField;

		private bool preruseniOdFieldSpecified;

		private DateTime preruseniDoField;

		private bool preruseniDoFieldSpecified;

		private string kodAgendyEditoraField;

		private DateTime prvotniDatumField;

		private bool prvotniDatumFieldSpecified;

		private UstanoveniPpType[] seznamUstanoveniPpField;

		private ZarazeniSpuuKategorie3Type[] seznamZarazeniSpuuKategoriiField;

		private StavRppType stavDatumuVznikuField;

		private bool stavDatumuVznikuFieldSpecified;

		private StavRppType stavDatumuZanikuField;

		private bool stavDatumuZanikuFieldSpecified;

		private StavRppType stavPozastaveniOdField;

		private bool stavPozastaveniOdFieldSpecified;

		private StavRppType stavPozastaveniDoField;

		private bool stavPozastaveniDoFieldSpecified;

		private StavRppType stavPreruseniOdField;

		private bool stavPreruseniOdFieldSpecified;

		private StavRppType stavPreruseniDoField;

		private bool stavPreruseniDoFieldSpecified;

		private StavRppType stavSubjektuSpuuField;

		private bool stavSubjektuSpuuFieldSpecified;

		private StavRppType stavPravnichPredpisuField;

		private bool stavPravnichPredpisuFieldSpecified;

		[XmlElement(DataType = "NMTOKEN")]
		public string IdentifikatorSpuu
		{
			get
			{
				return identifikatorSpuuField;
			}
			set
			{
				identifikatorSpuuField = value;
			}
		}

		[XmlElement(DataType = "NMTOKEN")]
		public string IdentifikatorOvmEditora
		{
			get
			{
				return identifikatorOvmEditoraField;
			}
			set
			{
				identifikatorOvmEditoraField = value;
			}
		}

		public int Ico
		{
			get
			{
				return icoField;
			}
			set
			{
				icoField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime DatumVzniku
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

		[XmlIgnore]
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

		[XmlElement(DataType = "date")]
		public DateTime DatumZaniku
		{
			get
			{
				return datumZanikuField;
			}
			set
			{
				datumZanikuField = value;
			}
		}

		[XmlIgnore]
		public bool DatumZanikuSpecified
		{
			get
			{
				return datumZanikuFieldSpecified;
			}
			set
			{
				datumZanikuFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PozastaveniOd
		{
			get
			{
				return pozastaveniOdField;
			}
			set
			{
				pozastaveniOdField = value;
			}
		}

		[XmlIgnore]
		public bool PozastaveniOdSpecified
		{
			get
			{
				return pozastaveniOdFieldSpecified;
			}
			set
			{
				pozastaveniOdFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PozastaveniDo
		{
			get
			{
				return pozastaveniDoField;
			}
			set
			{
				pozastaveniDoField = value;
			}
		}

		[XmlIgnore]
		public bool PozastaveniDoSpecified
		{
			get
			{
				return pozastaveniDoFieldSpecified;
			}
			set
			{
				pozastaveniDoFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PreruseniOd
		{
			get
			{
				return preruseniOdField;
			}
			set
			{
				preruseniOdField = value;
			}
		}

		[XmlIgnore]
		public bool PreruseniOdSpecified
		{
			get
			{
				return preruseniOdFieldSpecified;
			}
			set
			{
				preruseniOdFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PreruseniDo
		{
			get
			{
				return preruseniDoField;
			}
			set
			{
				preruseniDoField = value;
			}
		}

		[XmlIgnore]
		public bool PreruseniDoSpecified
		{
			get
			{
				return preruseniDoFieldSpecified;
			}
			set
			{
				preruseniDoFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "NMTOKEN")]
		public string KodAgendyEditora
		{
			get
			{
				return kodAgendyEditoraField;
			}
			set
			{
				kodAgendyEditoraField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PrvotniDatum
		{
			get
			{
				return prvotniDatumField;
			}
			set
			{
				prvotniDatumField = value;
			}
		}

		[XmlIgnore]
		public bool PrvotniDatumSpecified
		{
			get
			{
				return prvotniDatumFieldSpecified;
			}
			set
			{
				prvotniDatumFieldSpecified = value;
			}
		}

		[XmlArrayItem("UstanoveniPp", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
		public UstanoveniPpType[] SeznamUstanoveniPp
		{
			get
			{
				return seznamUstanoveniPpField;
			}
			set
			{
				seznamUstanoveniPpField = value;
			}
		}

		[XmlArrayItem("ZarazeniSpuuKategorie", IsNullable = false)]
		public ZarazeniSpuuKategorie3Type[] SeznamZarazeniSpuuKategorii
		{
			get
			{
				return seznamZarazeniSpuuKategoriiField;
			}
			set
			{
				seznamZarazeniSpuuKategoriiField = value;
			}
		}

        [XmlAttribute]
		public StavRppType stavDatumuVzniku
		{
			get
			{
				return stavDatumuVznikuField;
			}
			set
			{
				stavDatumuVznikuField = value;
			}
		}

		[XmlIgnore]
		public bool stavDatumuVznikuSpecified
		{
			get
			{
				return stavDatumuVznikuFieldSpecified;
			}
			set
			{
				stavDatumuVznikuFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavDatumuZaniku
		{
			get
			{
				return stavDatumuZanikuField;
			}
			set
			{
				stavDatumuZanikuField = value;
			}
		}

		[XmlIgnore]
		public bool stavDatumuZanikuSpecified
		{
			get
			{
				return stavDatumuZanikuFieldSpecified;
			}
			set
			{
				stavDatumuZanikuFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPozastaveniOd
		{
			get
			{
				return stavPozastaveniOdField;
			}
			set
			{
				stavPozastaveniOdField = value;
			}
		}

		[XmlIgnore]
		public bool stavPozastaveniOdSpecified
		{
			get
			{
				return stavPozastaveniOdFieldSpecified;
			}
			set
			{
				stavPozastaveniOdFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPozastaveniDo
		{
			get
			{
				return stavPozastaveniDoField;
			}
			set
			{
				stavPozastaveniDoField = value;
			}
		}

		[XmlIgnore]
		public bool stavPozastaveniDoSpecified
		{
			get
			{
				return stavPozastaveniDoFieldSpecified;
			}
			set
			{
				stavPozastaveniDoFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPreruseniOd
		{
			get
			{
				return stavPreruseniOdField;
			}
			set
			{
				stavPreruseniOdField = value;
			}
		}

		[XmlIgnore]
		public bool stavPreruseniOdSpecified
		{
			get
			{
				return stavPreruseniOdFieldSpecified;
			}
			set
			{
				stavPreruseniOdFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPreruseniDo
		{
			get
			{
				return stavPreruseniDoField;
			}
			set
			{
				stavPreruseniDoField = value;
			}
		}

		[XmlIgnore]
		public bool stavPreruseniDoSpecified
		{
			get
			{
				return stavPreruseniDoFieldSpecified;
			}
			set
			{
				stavPreruseniDoFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavSubjektuSpuu
		{
			get
			{
				return stavSubjektuSpuuField;
			}
			set
			{
				stavSubjektuSpuuField = value;
			}
		}

		[XmlIgnore]
		public bool stavSubjektuSpuuSpecified
		{
			get
			{
				return stavSubjektuSpuuFieldSpecified;
			}
			set
			{
				stavSubjektuSpuuFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPravnichPredpisu
		{
			get
			{
				return stavPravnichPredpisuField;
			}
			set
			{
				stavPravnichPredpisuField = value;
			}
		}

		[XmlIgnore]
		public bool stavPravnichPredpisuSpecified
		{
			get
			{
				return stavPravnichPredpisuFieldSpecified;
			}
			set
			{
				stavPravnichPredpisuFieldSpecified = value;
			}
		}
	}
}
