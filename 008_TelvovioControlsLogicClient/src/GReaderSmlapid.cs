using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Client;
using Telvovio.Ginis.DbModel;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Gin.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.67.0.0")]
	[DataSourceAttribute(typeof(IGSmlapid), typeof(GSmlapidDataSet.SeznamDataTable), typeof(FilterSmlapid))]
	
	[FieldAttribute("ixp_sml_pri", IsKey = true)]
	[FieldAttribute("ac_sml", 31850158, 80)]
	[FieldAttribute("ac", 31850159, 80)]
	[FieldAttribute("ktg_sml")]
	[FieldAttribute("ktg_sml_txt", 31850032, 100)]
	[FieldAttribute("popis", 31850015, 250)]
	[FieldAttribute("ixs_esu")]
	[FilterAttribute("ixp_sml_pri"),
	FilterAttribute("ktg_sml"),
	FilterAttribute("popis"),
	FilterAttribute("nazev"),
	FilterAttribute("ac"),
	FilterAttribute("ac_sml"),
	FilterAttribute("spid_ac_sml", FilterType = typeof(GString)),
	FilterAttribute("SmlStavDisable", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
	[FastFilterAttribute("fast")]
	public class GReaderSmlapid : GDataReader, ELDENIAClientGenerator482
	{
		private IGSmlapid m_Reader = null;
		protected virtual IGSmlapid Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSmlapid)UserProcess.CreateObject(typeof(IGSmlapid));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public Dto Data = new Dto();
		private GBaseFilter<GString> m_FilterIxpSmlPri = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKtgSml = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterAc = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterAcSml = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterSpidAcSml = new GBaseFilter<GString>();
		private GValueFilter<GBoolean> m_FilterSmlStavDisable = new GValueFilter<GBoolean>(false);

		public GReaderSmlapid(GUserProcess userProcess) : base(userProcess)
		{

		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GString IxpSmlPri { get { return GString.Parse(Data.ixp_sml_pri, 12, true); } }
		[FieldAttribute]
		public GString AcSml { get { return GString.Parse(Data.ac_sml, 30, true); } }
		[FieldAttribute]
		public GString Ac { get { return GString.Parse(Data.ac, 30, true); } }
		[FieldAttribute]
		public GInt16 KtgSml { get { return GInt16.Parse(Data.ktg_sml, true); } }
		[FieldAttribute]
		public GString KtgSmlTxt { get { return GString.Parse(Data.ktg_sml_txt, 50, true); } }
		[FieldAttribute]
		public GString Popis { get { return GString.Parse(Data.popis, 254, true); } }
		[FieldAttribute]
		public GString IxsEsu { get { return GString.Parse(Data.ixs_esu, 12, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[FilterAttribute(FilterColumn = "ixp_sml_pri")]
		public GBaseFilter<GString> FilterIxpSmlPri
		{
			get
			{
				return m_FilterIxpSmlPri;
			}
			set
			{
				m_FilterIxpSmlPri = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "ktg_sml")]
		public GBaseFilter<GInt16> FilterKtgSml
		{
			get
			{
				return m_FilterKtgSml;
			}
			set
			{
				m_FilterKtgSml = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "popis")]
		public GBaseFilter<GString> FilterPopis
		{
			get
			{
				return m_FilterPopis;
			}
			set
			{
				m_FilterPopis = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "ac")]
		public GBaseFilter<GString> FilterAc
		{
			get
			{
				return m_FilterAc;
			}
			set
			{
				m_FilterAc = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "ac_sml")]
		public GBaseFilter<GString> FilterAcSml
		{
			get
			{
				return m_FilterAcSml;
			}
			set
			{
				m_FilterAcSml = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "spid_ac_sml")]
		public GBaseFilter<GString> FilterSpidAcSml
		{
			get
			{
				return m_FilterSpidAcSml;
			}
			set
			{
				m_FilterSpidAcSml = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "SmlStavDisable")]
		public GValueFilter<GBoolean> FilterSmlStavDisable
		{
			get
			{
				return m_FilterSmlStavDisable;
			}
			set
			{
				m_FilterSmlStavDisable = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<FilterSmlapid>[] GetFilters()
		{
			return new GFilter<FilterSmlapid>[]
			{ 
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.ixp_sml_pri, FilterIxpSmlPri),
				new GFilter<FilterSmlapid, GInt16>(FilterSmlapid.ktg_sml, FilterKtgSml),
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.popis, FilterPopis),
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.nazev, FilterNazev),
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.ac, FilterAc),
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.ac_sml, FilterAcSml),
				new GFilter<FilterSmlapid, GString>(FilterSmlapid.spid_ac_sml, FilterSpidAcSml),
				new GFilter<FilterSmlapid, GBoolean>(FilterSmlapid.SmlStavDisable, FilterSmlStavDisable),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSmlapid>>() { Filters = GetFilters() };
		}

		protected override global::System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GSmlapidDataSet.SeznamDataTable ReadData(params GFilter<FilterSmlapid>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSmlapid>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GSmlapidDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSmlapid>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterSmlapid>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSmlapid>> c)
		{
			if (c.FastFilter != null)
			{
				var fastFilter = new GFastFilter<FilterSmlapid>(FilterSmlapid.fast, c.FastFilter);
				return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(GFilter<FilterSmlapid>.JoinFilters(c.Filters, fastFilter)))) { FastFilterUsed = fastFilter.Value.ToString() };
			}
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(global::System.Data.DataRow row)
		{
			GSmlapidDataSet.SeznamRow dataRow = (GSmlapidDataSet.SeznamRow)row;
			Data.ixp_sml_pri = dataRow.ixp_sml_pri.Trimmed;
			Data.ac_sml = dataRow.ac_sml.Trimmed;
			Data.ac = dataRow.ac.Trimmed;
			Data.ktg_sml = dataRow.ktg_sml;
			Data.ktg_sml_txt = dataRow.ktg_sml_txt.Trimmed;
			Data.popis = dataRow.popis.Trimmed;
			Data.ixs_esu = dataRow.ixs_esu.Trimmed;
		}

		public void CopyFrom(GReaderSmlapid from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixp_sml_pri, GString ac_sml, GString ac, GInt16 ktg_sml, GString ktg_sml_txt, GString popis, GString ixs_esu)
		{
			if (ixp_sml_pri == null || ixp_sml_pri.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixp_sml_pri = ixp_sml_pri;
			Data.ac_sml = ac_sml;
			Data.ac = ac;
			Data.ktg_sml = ktg_sml;
			Data.ktg_sml_txt = ktg_sml_txt;
			Data.popis = popis;
			Data.ixs_esu = ixs_esu;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixp_sml_pri)
		{
			if (ixp_sml_pri == null || ixp_sml_pri.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixp_sml_pri.Equals(Data.ixp_sml_pri))
			{
				return true;
			}
			GSmlapidDataSet.SeznamDataTable result = ReadDbDataFiltered(
				new GFilter<FilterSmlapid>(FilterSmlapid.ixp_sml_pri, (GBaseFilter<IGDbType>)ixp_sml_pri));
			return base.SetValidData(result);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixp_sml_pri);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GString ixp_sml_pri;
			public GString ac_sml;
			public GString ac;
			public GInt16 ktg_sml;
			public GString ktg_sml_txt;
			public GString popis;
			public GString ixs_esu;
		}
	}
}
