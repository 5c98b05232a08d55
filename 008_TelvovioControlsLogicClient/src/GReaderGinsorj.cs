#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client
{
	using System;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.1.0.0")]	[DataSource(typeof(IGGinsorj), typeof(GGinsorjDataSet.SeznamDataTable), typeof(FilterGinsorj)),
	Field("ixs_orj", IsKey = true), Field("lic"), Field("aktivita"), Field("poznamka"), Field("zkratka", 31850003, 50), Field("nazev", 31850068, 150), Field("ixs_su"),
	Filter("ixs_orj"), Filter("lic"), Filter("aktivita", DefaultValue = 100), Filter("poznamka"), Filter("zkratka"), Filter("nazev"), Filter("ixs_su"), Filter("PridruzenaStrediska", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false), Filter("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false), Filter("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true),
	Dependancy("ico", typeof(GReaderGinsico), ExtField = "ico", MyFilter = "ico")]
	public class GReaderGinsorj : GDataReader, ELDENIAClientGenerator482
	{
		protected virtual IGGinsorj Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGGinsorj) UserProcess.CreateObject(typeof(IGGinsorj));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		private IGGinsorj m_Reader;

		#region dto

		public Dto Data = new Dto();

		public class Dto : IGDto
		{
			[GKey]
			public GString
				ixs_orj;

			public GString
				lic;

			public GInt16
				aktivita;

			public GString
				poznamka;

			public GString
				zkratka;

			public GString
				nazev;

			public GString
				ixs_su;
		}

		#endregion

		public GReaderGinsorj(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto() => Data;

		#region properties

		[Field(IsKey = true)]
		public GString IxsOrj => GString.Parse(Data.ixs_orj, 12, true);

		[Field]
		public GString Lic => GString.Parse(Data.lic, 4, true);

		[Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		[Field]
		public GString Poznamka => GString.Parse(Data.poznamka, 65535, true);

		[Field]
		public GString Zkratka => GString.Parse(Data.zkratka, 65535, true);

		[Field]
		public GString Nazev => GString.Parse(Data.nazev, 65535, true);

		[Field]
		public GString IxsSu => GString.Parse(Data.ixs_su, 65535, true);

		#endregion

		protected override void InternalClear() => Data = new Dto();

		#region filter

		[Filter(FilterColumn = "ixs_orj")]
		public GBaseFilter<GString> FilterIxsOrj
		{
			get => m_FilterIxsOrj;
			set => m_FilterIxsOrj = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterIxsOrj = new GBaseFilter<GString>();

		[Filter(FilterColumn = "lic")]
		public GBaseFilter<GString> FilterLic
		{
			get => m_FilterLic;
			set => m_FilterLic = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterLic = new GBaseFilter<GString>();

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get => m_FilterAktivita;
			set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });

		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get => m_FilterPoznamka;
			set => m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get => m_FilterZkratka;
			set => m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get => m_FilterNazev;
			set => m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		[Filter(FilterColumn = "ixs_su")]
		public GBaseFilter<GString> FilterIxsSu
		{
			get => m_FilterIxsSu;
			set => m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value);
		}

		private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();

		[Filter(FilterColumn = "PridruzenaStrediska")]
		public GValueFilter<GBoolean> FilterPridruzenaStrediska
		{
			get => m_FilterPridruzenaStrediska;
			set => m_FilterPridruzenaStrediska = GAppLogicClient.CheckNullFilter(value);
		}

		private GValueFilter<GBoolean> m_FilterPridruzenaStrediska = new GValueFilter<GBoolean>(false);

		[Filter(FilterColumn = "GpcIcoOrSharedIco")]
		public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco
		{
			get => m_FilterGpcIcoOrSharedIco;
			set => m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value);
		}

		private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);

		[Filter(FilterColumn = "IcoOrSharedIco")]
		public GValueFilter<GString> FilterIcoOrSharedIco
		{
			get => m_FilterIcoOrSharedIco;
			set => m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value);
		}

		private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();

		protected virtual GFilter<FilterGinsorj>[] GetFilters() => new GFilter<FilterGinsorj>[]
			{
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.ixs_orj, FilterIxsOrj),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.lic, FilterLic),
				new GFilter<FilterGinsorj, GInt16>(FilterGinsorj.aktivita, FilterAktivita),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.poznamka, FilterPoznamka),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.zkratka, FilterZkratka),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.nazev, FilterNazev),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.ixs_su, FilterIxsSu),
				new GFilter<FilterGinsorj, GBoolean>(FilterGinsorj.PridruzenaStrediska, FilterPridruzenaStrediska),
				new GFilter<FilterGinsorj, GBoolean>(FilterGinsorj.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco),
				new GFilter<FilterGinsorj, GString>(FilterGinsorj.IcoOrSharedIco, FilterIcoOrSharedIco),
			};

		public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterGinsorj>> { Filters = GetFilters() };

		protected override System.Data.DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

		public GGinsorjDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsorj>[] filters) => ReadDbDataFiltered(GFilter<FilterGinsorj>.JoinFilters(GetFilters(), filters));

		protected virtual GGinsorjDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsorj>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterGinsorj>>) c);

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsorj>> c) => new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));

		#endregion

		#region read

		/// <remarks><see cref="GReaderGinsorj"/><see cref="GReaderGinsorj.SetValidData(System.Data.DataTable)"/></remarks>
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GGinsorjDataSet.SeznamRow r = (GGinsorjDataSet.SeznamRow) row;
			Data.ixs_orj = r.ixs_orj.Trimmed;
			Data.lic = r.lic.Trimmed;
			Data.aktivita = r.aktivita;
			Data.poznamka = r.poznamka.Trimmed;
			Data.zkratka = r.zkratka.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.ixs_su = r.ixs_su.Trimmed;
		}

		public void CopyFrom(GReaderGinsorj from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>Nastavi kompletni data z DB.</summary>
		/// <remarks><see cref="GReaderGinsorj"/></remarks>
		/// <returns>TRUE pokud je nacteni v poradku, false pokud je key NULL nebo pokud nacteni nevraci zadny radek.</returns>
		public bool SetValidData(GString ixs_orj, GString lic, GInt16 aktivita, GString poznamka, GString ixs_su, GString nazev, GString zkratka)
		{
			if (ixs_orj == null || ixs_orj.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_orj = ixs_orj;
			Data.lic = lic;
			Data.aktivita = aktivita;
			Data.poznamka = poznamka;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.ixs_su = ixs_su;
			m_bDataValid = true;
			return true;
		}

		/// <summary>Nastavi kompletni data z DB tak, ze se postupne nactou hodnoty pro zadany klic.</summary>
		/// <remarks><see cref="GReaderGinsorj"/></remarks>
		/// <returns>TRUE pokud je nacteni v poradku, false pokud je key NULL nebo pokud nacteni nevraci zadny radek.</returns>
		public bool SetValidData(GString ixs_orj)
		{
			if (ixs_orj == null || ixs_orj.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_orj.Equals(Data.ixs_orj)) return true;
			GGinsorjDataSet.SeznamDataTable dt = ReadDbDataFiltered(FilterGinsorj.ixs_orj.FilterEqual(ixs_orj));
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys) => SetValidData(GString.Parse(keys[0]));

		#endregion

		#region write

		public override object Verify(object o) => Verify((Dto) o);
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_orj);
			return Data;
		}

		#region IFun

		public GGinsorjDataSet.SeznamDataTable ReadData(GFilter<FilterGinsorj>[] filters, GFilter<FilterGinsfun>[] filtersFun) => ReadDbDataFiltered(GFilter<FilterGinsorj>.JoinFilters(GetFilters(), filters), filtersFun);

		protected GGinsorjDataSet.SeznamDataTable ReadDbDataFiltered(GFilter<FilterGinsorj>[] filters, GFilter<FilterGinsfun>[] filtersFun)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink(), filtersFun.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		#endregion

		#endregion
	}
}

#pragma warning restore 1591
