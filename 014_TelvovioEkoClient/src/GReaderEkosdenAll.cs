using System.CodeDom.Compiler;
using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Global reader for Ekosden records.
	/// </summary>
	[GDataReader.DataSource(typeof(IGEkosdenAll), typeof(GEkosdenDto), typeof(FilterEkosdenAll))]
	[GDataReader.Field("ixp_den", IsKey = true)]
	[GDataReader.Field("nazev", 31750002, 400)]
	[GDataReader.Field("rok", 21000004, 100)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("prefix")]
	[GDataReader.Field("suffix")]
	[GDataReader.Field("ktg_den")]
	[GDataReader.Filter("typ_ag", FilterType = typeof(GInt16), IsKeyFilter = true)]
	[GDataReader.Filter("ixp_den", IsValueFilter = true)]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("rok")]
	[GDataReader.Filter("ktg_den")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GDataReader.Filter("nks", FilterType = typeof(GString))]
	[GDataReader.Filter("ixs_fun", FilterType = typeof(GString))]
	[GDataReader.Filter("ucs", FilterType = typeof(GString))]
	[GDataReader.Filter("pouzeAktObd", FilterType = typeof(GBoolean), IsValueFilter = true)]
	[GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
	public class GReaderEkosdenAll : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		private GInt16 m_iTypAg;
		private IGEkosdenAll m_Reader;

		[JsonProperty]
		[Propagate]
		public GInt16 TypAg
		{
			get
			{
				if (m_iTypAg != (GInt16)null)
				{
					return GDbType.Clone(m_iTypAg);
				}
				return GDbType.Clone(UserProcess.SessionInfo.TypAg);
			}
			set
			{
				m_iTypAg = GDbType.Clone(value);
			}
		}

		protected virtual GServiceListResponse<GEkosdenDto> ReadDbDataFiltered(params GFilter<FilterEkosdenAll>[] filters)
		{
			try
			{
				OnDbReadStart();
				var typAgFilter = new GFilter<FilterEkosdenAll>[] { new GFilter<FilterEkosdenAll>(FilterEkosdenAll.typ_ag, TypAg) };
				return Reader.List((GServiceListRequest<FilterEkosdenAll>)GFilter<FilterEkosdenAll>.JoinFilters(filters, typAgFilter).Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		protected virtual IGEkosdenAll Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGEkosdenAll)UserProcess.CreateObject(typeof(IGEkosdenAll));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GEkosdenDto Data = new GEkosdenDto();

		private GBaseFilter<GInt16> m_FilterTypAg = new GBaseFilter<GInt16>();
		private GValueFilter<GString> m_FilterIxpDen = new GValueFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
		private GBaseFilter<GString> m_FilterNks = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GValueFilter<GBoolean> m_FilterPouzeAktObd = new GValueFilter<GBoolean>();

		public GReaderEkosdenAll(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxpDen => GString.Parse((object)Data.ixp_den, 12, true);

		[Field]
		public GString Nazev => GString.Parse((object)Data.nazev, 50, true);

		[Field]
		public GInt16 Rok => GInt16.Parse((object)Data.rok, true);

		[Field]
		public GInt16 Aktivita => GInt16.Parse((object)Data.aktivita, true);

		[Field]
		public GString Prefix => GString.Parse((object)Data.prefix, 65535, true);

		[Field]
		public GString Suffix => GString.Parse((object)Data.suffix, 65535, true);

		[Field]
		public GInt16 KtgDen => GInt16.Parse((object)Data.ktg_den, true);

		protected override void InternalClear()
		{
			Data = new GEkosdenDto();
		}

		[Filter(FilterColumn = "typ_ag")]
		public GBaseFilter<GInt16> FilterTypAg
		{
			get { return m_FilterTypAg; }
			set { m_FilterTypAg = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[Filter(FilterColumn = "ixp_den")]
		public GValueFilter<GString> FilterIxpDen
		{
			get { return m_FilterIxpDen; }
			set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get { return m_FilterRok; }
			set { m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[Filter(FilterColumn = "ktg_den")]
		public GBaseFilter<GInt16> FilterKtgDen
		{
			get { return m_FilterKtgDen; }
			set { m_FilterKtgDen = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[Filter(FilterColumn = "nks")]
		public GBaseFilter<GString> FilterNks
		{
			get { return m_FilterNks; }
			set { m_FilterNks = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[Filter(FilterColumn = "ixs_fun")]
		public GBaseFilter<GString> FilterIxsFun
		{
			get { return m_FilterIxsFun; }
			set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
		{
			get { return m_FilterUcs; }
			set { m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[Filter(FilterColumn = "pouzeAktObd")]
		public GValueFilter<GBoolean> FilterPouzeAktObd
		{
			get { return m_FilterPouzeAktObd; }
			set { m_FilterPouzeAktObd = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
		}

		protected virtual GFilter<FilterEkosdenAll>[] GetFilters()
		{
			return new GFilter<FilterEkosdenAll>[]
			{
				new GFilter<FilterEkosdenAll, GInt16>(FilterEkosdenAll.typ_ag, FilterTypAg),
				new GFilter<FilterEkosdenAll, GString>(FilterEkosdenAll.ixp_den, (GBaseFilter<GString>)FilterIxpDen),
				new GFilter<FilterEkosdenAll, GString>(FilterEkosdenAll.nazev, FilterNazev),
				new GFilter<FilterEkosdenAll, GInt16>(FilterEkosdenAll.rok, FilterRok),
				new GFilter<FilterEkosdenAll, GInt16>(FilterEkosdenAll.ktg_den, FilterKtgDen),
				new GFilter<FilterEkosdenAll, GInt16>(FilterEkosdenAll.aktivita, FilterAktivita),
				new GFilter<FilterEkosdenAll, GString>(FilterEkosdenAll.nks, FilterNks),
				new GFilter<FilterEkosdenAll, GString>(FilterEkosdenAll.ixs_fun, FilterIxsFun),
				new GFilter<FilterEkosdenAll, GString>(FilterEkosdenAll.ucs, FilterUcs),
				new GFilter<FilterEkosdenAll, GBoolean>(FilterEkosdenAll.pouzeAktObd, (GBaseFilter<GBoolean>)FilterPouzeAktObd)
			};
		}

		protected virtual GFilter<FilterEkosdenAll>[] GetKeyFilters()
		{
			return new GFilter<FilterEkosdenAll>[]
			{
				new GFilter<FilterEkosdenAll, GInt16>(FilterEkosdenAll.typ_ag, FilterTypAg)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkosdenAll>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterEkosdenAll>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEkosdenAll>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest request)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkosdenAll>>)request);
		}

		public virtual GAppLogicData<GEkosdenDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosdenAll>> request)
		{
			return new GAppLogicData<GEkosdenDto>(request, ReadDbDataFiltered(request.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GEkosdenDto>(row, (GDtoAccessor)null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEkosdenDto)dto);
		}

		protected virtual void InternalSetData(GEkosdenDto dto)
		{
			Data.ixp_den = dto.ixp_den.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.rok = dto.rok;
			Data.aktivita = dto.aktivita;
			Data.prefix = dto.prefix.Trimmed;
			Data.suffix = dto.suffix.Trimmed;
			Data.ktg_den = dto.ktg_den;
		}

		public void CopyFrom(GReaderEkosdenAll from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixp_den, GString nazev, GInt16 rok, GInt16 aktivita, GString prefix, GString suffix, GInt16 ktg_den)
		{
			if (ixp_den == (GString)null || ixp_den.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixp_den = ixp_den;
			Data.nazev = nazev;
			Data.rok = rok;
			Data.aktivita = aktivita;
			Data.prefix = prefix;
			Data.suffix = suffix;
			Data.ktg_den = ktg_den;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixp_den)
		{
			if (ixp_den == (GString)null || ixp_den.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixp_den.Equals((object)Data.ixp_den))
			{
				return true;
			}
			var keyFilter = new GFilter<FilterEkosdenAll>[] { new GFilter<FilterEkosdenAll>(FilterEkosdenAll.ixp_den, ixp_den) };
			var response = ReadDbDataFiltered(GFilter<FilterEkosdenAll>.JoinFilters(GetKeyFilters(), keyFilter));
			return SetValidData<GEkosdenDto>(response);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse((object)keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GEkosdenDto)o);
		}

		public virtual GEkosdenDto Verify(GEkosdenDto o)
		{
			SetValidData(o.ixp_den);
			return Data;
		}
	}
}
