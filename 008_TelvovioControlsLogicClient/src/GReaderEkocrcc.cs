using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(Interface.IGEkocrcc), typeof(Interface.GEkocrccDataSet.SeznamDataTable), typeof(Interface.FilterEkocrcc))]
	[GDataReader.Field("id_sci", 31850034, 15, IsKey = true)]
	[GDataReader.Field("nazev_sci", 31850004, 100)]
	[GDataReader.Field("typ_sci")]
	[GDataReader.Field("nazev_o1")]
	[GDataReader.Field("nazev_o2")]
	[GDataReader.Field("nazev_o3")]
	[GDataReader.Field("typ_fom_o1")]
	[GDataReader.Field("typ_fom_o2")]
	[GDataReader.Field("typ_fom_o3")]
	[GDataReader.Field("typ_fom_txt_1")]
	[GDataReader.Field("typ_fom_txt_2")]
	[GDataReader.Field("typ_fom_txt_3")]
	[GDataReader.Field("typ_sci_txt")]
	[GDataReader.Field("format_o1")]
	[GDataReader.Field("format_o2")]
	[GDataReader.Field("format_o3")]
	[GDataReader.Field("poznamka_o1")]
	[GDataReader.Field("poznamka_o2")]
	[GDataReader.Field("poznamka_o3")]
	[GDataReader.Field("popis", 31850015, 200)]
	[GDataReader.Field("sql_string")]
	[GDataReader.Filter("id_sci")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkocrcc : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		private Interface.IGEkocrcc m_Reader;

		protected virtual Interface.IGEkocrcc Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (Interface.IGEkocrcc)UserProcess.CreateObject(typeof(Interface.IGEkocrcc));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
	
		public Dto Data = new Dto();
	
		private GBaseFilter<GInt16> m_FilterIdSci = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });

		public GReaderEkocrcc(General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 IdSci { get { return GInt16.Parse((object)Data.id_sci, true); } }

		[GDataReader.Field]
		public GString NazevSci { get { return GString.Parse((object)Data.nazev_sci, (ushort)100, true); } }

		[GDataReader.Field]
		public GInt16 TypSci { get { return GInt16.Parse((object)Data.typ_sci, true); } }

		[GDataReader.Field]
		public GString NazevO1 { get { return GString.Parse((object)Data.nazev_o1, (ushort)20, true); } }

		[GDataReader.Field]
		public GString NazevO2 { get { return GString.Parse((object)Data.nazev_o2, (ushort)20, true); } }

		[GDataReader.Field]
		public GString NazevO3 { get { return GString.Parse((object)Data.nazev_o3, (ushort)20, true); } }

		[GDataReader.Field]
		public GInt16 TypFomO1 { get { return GInt16.Parse((object)Data.typ_fom_o1, true); } }

		[GDataReader.Field]
		public GInt16 TypFomO2 { get { return GInt16.Parse((object)Data.typ_fom_o2, true); } }

		[GDataReader.Field]
		public GInt16 TypFomO3 { get { return GInt16.Parse((object)Data.typ_fom_o3, true); } }

		[GDataReader.Field(FieldName = "typ_fom_txt_1")]
		public GString TypFomTxt1 { get { return GString.Parse((object)Data.typ_fom_txt_1, (ushort)65535, true); } }

		[GDataReader.Field(FieldName = "typ_fom_txt_2")]
		public GString TypFomTxt2 { get { return GString.Parse((object)Data.typ_fom_txt_2, (ushort)65535, true); } }

		[GDataReader.Field(FieldName = "typ_fom_txt_3")]
		public GString TypFomTxt3 { get { return GString.Parse((object)Data.typ_fom_txt_3, (ushort)65535, true); } }

		[GDataReader.Field]
		public GString TypSciTxt { get { return GString.Parse((object)Data.typ_sci_txt, (ushort)65535, true); } }

		[GDataReader.Field]
		public GDecimal FormatO1 { get { return GDecimal.Parse((object)Data.format_o1, true); } }

		[GDataReader.Field]
		public GDecimal FormatO2 { get { return GDecimal.Parse((object)Data.format_o2, true); } }

		[GDataReader.Field]
		public GDecimal FormatO3 { get { return GDecimal.Parse((object)Data.format_o3, true); } }

		[GDataReader.Field]
		public GString PoznamkaO1 { get { return GString.Parse((object)Data.poznamka_o1, (ushort)254, true); } }

		[GDataReader.Field]
		public GString PoznamkaO2 { get { return GString.Parse((object)Data.poznamka_o2, (ushort)254, true); } }

		[GDataReader.Field]
		public GString PoznamkaO3 { get { return GString.Parse((object)Data.poznamka_o3, (ushort)254, true); } }

		[GDataReader.Field]
		public GString Popis { get { return GString.Parse((object)Data.popis, (ushort)254, true); } }

		[GDataReader.Field]
		public GString SqlString { get { return GString.Parse((object)Data.sql_string, (ushort)4000, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[GDataReader.Filter(FilterColumn="id_sci")]
		public GBaseFilter<GInt16> FilterIdSci { get { return m_FilterIdSci; } set { m_FilterIdSci = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }

		[GDataReader.Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }

		protected virtual GFilter<Interface.FilterEkocrcc>[] GetFilters()
		{
			return new GFilter<Interface.FilterEkocrcc>[]
			{
				new GFilter<Interface.FilterEkocrcc, GInt16>(Interface.FilterEkocrcc.id_sci, FilterIdSci),
				new GFilter<Interface.FilterEkocrcc, GInt16>(Interface.FilterEkocrcc.aktivita, FilterAktivita)
			};
		}

		public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			var result = new General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocrcc>>()
			{
				Filters = GetFilters(),
			};
			return result;
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public Interface.GEkocrccDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterEkocrcc>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterEkocrcc>.JoinFilters(GetFilters(), filters));
		}

		protected virtual Interface.GEkocrccDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterEkocrcc>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
	
		public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocrcc>>)c);
		}

		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocrcc>> c)
		{
			var result = new General.ApplicationInterface.GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			return result;
		}
		protected override void InternalSetData(System.Data.DataRow row)
		{
			var t = (Interface.GEkocrccDataSet.SeznamRow)row;
			Data.id_sci = t.id_sci;
			Data.nazev_sci = t.nazev_sci.Trimmed;
			Data.typ_sci = t.typ_sci;
			Data.nazev_o1 = t.nazev_o1.Trimmed;
			Data.nazev_o2 = t.nazev_o2.Trimmed;
			Data.nazev_o3 = t.nazev_o3.Trimmed;
			Data.typ_fom_o1 = t.typ_fom_o1;
			Data.typ_fom_o2 = t.typ_fom_o2;
			Data.typ_fom_o3 = t.typ_fom_o3;
			Data.typ_fom_txt_1 = t.typ_fom_txt_1.Trimmed;
			Data.typ_fom_txt_2 = t.typ_fom_txt_2.Trimmed;
			Data.typ_fom_txt_3 = t.typ_fom_txt_3.Trimmed;
			Data.typ_sci_txt = t.typ_sci_txt.Trimmed;
			Data.format_o1 = t.format_o1;
			Data.format_o2 = t.format_o2;
			Data.format_o3 = t.format_o3;
			Data.poznamka_o1 = t.poznamka_o1.Trimmed;
			Data.poznamka_o2 = t.poznamka_o2.Trimmed;
			Data.poznamka_o3 = t.poznamka_o3.Trimmed;
			Data.popis = t.popis.Trimmed;
			Data.sql_string = t.sql_string.Trimmed;
		}

		public void CopyFrom(GReaderEkocrcc from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 id_sci, GString nazev_sci, GInt16 typ_sci, GString nazev_o1, GString nazev_o2, GString nazev_o3, GInt16 typ_fom_o1, GInt16 typ_fom_o2, GInt16 typ_fom_o3, GString typ_fom_txt_1, GString typ_fom_txt_2, GString typ_fom_txt_3, GString typ_sci_txt, GDecimal format_o1, GDecimal format_o2, GDecimal format_o3, GString poznamka_o1, GString poznamka_o2, GString poznamka_o3, GString popis, GString sql_string)
		{
			if (id_sci == null || id_sci.IsNull)
			{
				Clear();
				return false;
			}
			Data.id_sci = id_sci;
			Data.nazev_sci = nazev_sci;
			Data.typ_sci = typ_sci;
			Data.nazev_o1 = nazev_o1;
			Data.nazev_o2 = nazev_o2;
			Data.nazev_o3 = nazev_o3;
			Data.typ_fom_o1 = typ_fom_o1;
			Data.typ_fom_o2 = typ_fom_o2;
			Data.typ_fom_o3 = typ_fom_o3;
			Data.typ_fom_txt_1 = typ_fom_txt_1;
			Data.typ_fom_txt_2 = typ_fom_txt_2;
			Data.typ_fom_txt_3 = typ_fom_txt_3;
			Data.typ_sci_txt = typ_sci_txt;
			Data.format_o1 = format_o1;
			Data.format_o2 = format_o2;
			Data.format_o3 = format_o3;
			Data.poznamka_o1 = poznamka_o1;
			Data.poznamka_o2 = poznamka_o2;
			Data.poznamka_o3 = poznamka_o3;
			Data.popis = popis;
			Data.sql_string = sql_string;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 id_sci)
		{
			if (id_sci == null || id_sci.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && id_sci.Equals(Data.id_sci))
				return true;
			var readed = ReadDbDataFiltered(new GFilter<Interface.FilterEkocrcc>(Interface.FilterEkocrcc.id_sci, id_sci));
			return SetValidData(readed);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
	
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.id_sci);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 id_sci;
			public GString nazev_sci;
			public GInt16 typ_sci;
			public GString nazev_o1;
			public GString nazev_o2;
			public GString nazev_o3;
			public GInt16 typ_fom_o1;
			public GInt16 typ_fom_o2;
			public GInt16 typ_fom_o3;
			public GString typ_fom_txt_1;
			public GString typ_fom_txt_2;
			public GString typ_fom_txt_3;
			public GString typ_sci_txt;
			public GDecimal format_o1;
			public GDecimal format_o2;
			public GDecimal format_o3;
			public GString poznamka_o1;
			public GString poznamka_o2;
			public GString poznamka_o3;
			public GString popis;
			public GString sql_string;
		}
	}
}
