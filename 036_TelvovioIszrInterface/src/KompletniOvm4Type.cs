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
	public class KompletniOvm4Type
	{
		private string identiifkatorOvmField;

		private string identifikatorOvmEditoraField;

		private TypOvmType typOvmField;

		private string nazevOvmField;

		private int icoField;

		private bool icoFieldSpecified;

		private LokalniAifoType aifoField;

		private string adresaTextemField;

		private int odkazRuianField;

		private bool odkazRuianFieldSpecified;

		private DateTime pusobnostOdField;

		private bool pusobnostOdFieldSpecified;

		private DateTime pusobnostDoField;

		private bool pusobnostDoFieldSpecified;

		private DateTime pozastaveniOdField;

		private bool pozastaveniOdFieldSpecified;

		private DateTime pozastaveniDoField;

		private bool pozastaveniDoFieldSpecified;

		private DateTime preruseniOdField;

		private bool preruseniOdFieldSpecified;

		private DateTime preruseniDoField;

		private bool preruseniDoFieldSpecified;

		private int kodPravniFormyField;

		private bool kodPravniFormyFieldSpecified;

		private bool organizacniJednotkaStatuField;

		private bool organizacniJednotkaStatuFieldSpecified;

		private string kodAgendyEditoraField;

		private DateTime prvotniDatumField;

		private bool prvotniDatumFieldSpecified;

		private UstanoveniPpType[] seznamUstanoveniPpField;

		private OsobaOvmType1[] seznamOsobVCeleField;

		private DatovaSchrankaStavType2[] seznamDatovychSchranekField;

		private ZarazeniOvmKategorie3Type[] seznamZarazeniOvmKategoriiField;

		private PracovisteVypisType[] seznamPracovistField;

		private StavRppType stavNazevField;

		private bool stavNazevFieldSpecified;

		private StavRppType stavAdresaTextemField;

		private bool stavAdresaTextemFieldSpecified;

		private StavRppType stavOdkazRuianField;

		private bool stavOdkazRuianFieldSpecified;

		private StavRppType stavPusobnostiOdField;

		private bool stavPusobnostiOdFieldSpecified;

		private StavRppType stavPusobnostiDoField;

		private bool stavPusobnostiDoFieldSpecified;

		private StavRppType stavPozastaveniOdField;

		private bool stavPozastaveniOdFieldSpecified;

		private StavRppType stavPozastaveniDoField;

		private bool stavPozastaveniDoFieldSpecified;

		private StavRppType stavPreruseniOdField;

		private bool stavPreruseniOdFieldSpecified;

		private StavRppType stavPreruseniDoField;

		private bool stavPreruseniDoFieldSpecified;

		private StavRppType stavOrgJednStatuField;

		private bool stavOrgJednStatuFieldSpecified;

		private StavRppType stavSubjektuOvmField;

		private bool stavSubjektuOvmFieldSpecified;

		private StavRppType stavPravnichPredpisuField;

		private bool stavPravnichPredpisuFieldSpecified;

		[XmlElement(DataType = "NMTOKEN")]
		public string IdentiifkatorOvm
		{
			get
			{
				return identiifkatorOvmField;
			}
			set
			{
				identiifkatorOvmField = value;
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

		public TypOvmType TypOvm
		{
			get
			{
				return typOvmField;
			}
			set
			{
				typOvmField = value;
			}
		}

		public string NazevOvm
		{
			get
			{
				return nazevOvmField;
			}
			set
			{
				nazevOvmField = value;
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

		[XmlIgnore]
		public bool IcoSpecified
		{
			get
			{
				return icoFieldSpecified;
			}
			set
			{
				icoFieldSpecified = value;
			}
		}

		public LokalniAifoType Aifo
		{
			get
			{
				return aifoField;
			}
			set
			{
				aifoField = value;
			}
		}

		public string AdresaTextem
		{
			get
			{
				return adresaTextemField;
			}
			set
			{
				adresaTextemField = value;
			}
		}

		public int OdkazRuian
		{
			get
			{
				return odkazRuianField;
			}
			set
			{
				odkazRuianField = value;
			}
		}

		[XmlIgnore]
		public bool OdkazRuianSpecified
		{
			get
			{
				return odkazRuianFieldSpecified;
			}
			set
			{
				odkazRuianFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PusobnostOd
		{
			get
			{
				return pusobnostOdField;
			}
			set
			{
				pusobnostOdField = value;
			}
		}

		[XmlIgnore]
		public bool PusobnostOdSpecified
		{
			get
			{
				return pusobnostOdFieldSpecified;
			}
			set
			{
				pusobnostOdFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime PusobnostDo
		{
			get
			{
				return pusobnostDoField;
			}
			set
			{
				pusobnostDoField = value;
			}
		}

		[XmlIgnore]
		public bool PusobnostDoSpecified
		{
			get
			{
				return pusobnostDoFieldSpecified;
			}
			set
			{
				pusobnostDoFieldSpecified = value;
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

		public int KodPravniFormy
		{
			get
			{
				return kodPravniFormyField;
			}
			set
			{
				kodPravniFormyField = value;
			}
		}

		[XmlIgnore]
		public bool KodPravniFormySpecified
		{
			get
			{
				return kodPravniFormyFieldSpecified;
			}
			set
			{
				kodPravniFormyFieldSpecified = value;
			}
		}

		public bool OrganizacniJednotkaStatu
		{
			get
			{
				return organizacniJednotkaStatuField;
			}
			set
			{
				organizacniJednotkaStatuField = value;
			}
		}

		[XmlIgnore]
		public bool OrganizacniJednotkaStatuSpecified
		{
			get
			{
				return organizacniJednotkaStatuFieldSpecified;
			}
			set
			{
				organizacniJednotkaStatuFieldSpecified = value;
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

		[XmlArrayItem("OsobaCelo", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
		public OsobaOvmType1[] SeznamOsobVCele
		{
			get
			{
				return seznamOsobVCeleField;
			}
			set
			{
				seznamOsobVCeleField = value;
			}
		}

		[XmlArrayItem("DatovaSchranka", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
		public DatovaSchrankaStavType2[] SeznamDatovychSchranek
		{
			get
			{
				return seznamDatovychSchranekField;
			}
			set
			{
				seznamDatovychSchranekField = value;
			}
		}

		[XmlArrayItem("ZarazeniOvmKategorie", IsNullable = false)]
		public ZarazeniOvmKategorie3Type[] SeznamZarazeniOvmKategorii
		{
			get
			{
				return seznamZarazeniOvmKategoriiField;
			}
			set
			{
				seznamZarazeniOvmKategoriiField = value;
			}
		}

		[XmlArrayItem("PracovisteVypis", IsNullable = false)]
		public PracovisteVypisType[] SeznamPracovist
		{
			get
			{
				return seznamPracovistField;
			}
			set
			{
				seznamPracovistField = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavNazev
		{
			get
			{
				return stavNazevField;
			}
			set
			{
				stavNazevField = value;
			}
		}

		[XmlIgnore]
		public bool stavNazevSpecified
		{
			get
			{
				return stavNazevFieldSpecified;
			}
			set
			{
				stavNazevFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavAdresaTextem
		{
			get
			{
				return stavAdresaTextemField;
			}
			set
			{
				stavAdresaTextemField = value;
			}
		}

		[XmlIgnore]
		public bool stavAdresaTextemSpecified
		{
			get
			{
				return stavAdresaTextemFieldSpecified;
			}
			set
			{
				stavAdresaTextemFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavOdkazRuian
		{
			get
			{
				return stavOdkazRuianField;
			}
			set
			{
				stavOdkazRuianField = value;
			}
		}

		[XmlIgnore]
		public bool stavOdkazRuianSpecified
		{
			get
			{
				return stavOdkazRuianFieldSpecified;
			}
			set
			{
				stavOdkazRuianFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPusobnostiOd
		{
			get
			{
				return stavPusobnostiOdField;
			}
			set
			{
				stavPusobnostiOdField = value;
			}
		}

		[XmlIgnore]
		public bool stavPusobnostiOdSpecified
		{
			get
			{
				return stavPusobnostiOdFieldSpecified;
			}
			set
			{
				stavPusobnostiOdFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavPusobnostiDo
		{
			get
			{
				return stavPusobnostiDoField;
			}
			set
			{
				stavPusobnostiDoField = value;
			}
		}

		[XmlIgnore]
		public bool stavPusobnostiDoSpecified
		{
			get
			{
				return stavPusobnostiDoFieldSpecified;
			}
			set
			{
				stavPusobnostiDoFieldSpecified = value;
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
		public StavRppType stavOrgJednStatu
		{
			get
			{
				return stavOrgJednStatuField;
			}
			set
			{
				stavOrgJednStatuField = value;
			}
		}

		[XmlIgnore]
		public bool stavOrgJednStatuSpecified
		{
			get
			{
				return stavOrgJednStatuFieldSpecified;
			}
			set
			{
				stavOrgJednStatuFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public StavRppType stavSubjektuOvm
		{
			get
			{
				return stavSubjektuOvmField;
			}
			set
			{
				stavSubjektuOvmField = value;
			}
		}

		[XmlIgnore]
		public bool stavSubjektuOvmSpecified
		{
			get
			{
				return stavSubjektuOvmFieldSpecified;
			}
			set
			{
				stavSubjektuOvmFieldSpecified = value;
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
