namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;

	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General.GeneratedBy;

	[GDataReader.DataSourceAttribute(typeof(IGGinctag), typeof(GGinctagDataSet.SeznamDataTable), typeof(FilterGinctag))]
	[GDataReader.Field("typ_ag", IsKey=true)]
	[GDataReader.Field("zkr_ag", 31850156, 30)]
	[GDataReader.Field("typ_ag_txt", 31850157, 120)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("typ_uct")]
	[GDataReader.Field("ktg_ag")]
	[GDataReader.Field("priz_ext")]
	[GDataReader.Field("priz_ekovago")]
	[GDataReader.Filter("typ_ag")]
	[GDataReader.Filter("typ_ag_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("typ_uct")]
	[GDataReader.Filter("zkr_ag")]
	[GDataReader.Filter("ktg_ag")]
	[GDataReader.Filter("priz_ext")]
	[GDataReader.Filter("priz_ekovago")]
	[GDataReader.Filter("PouzeVazaneNaFaze", FilterType=typeof(GBoolean), IsValueFilter=true, DefaultValue=false)]
	[GDataReader.Filter("ExistujeVTabulce", FilterType=typeof(GString), IsValueFilter=true)]
	[GDataReader.Filter("NeniExterniSystemNeboNulovyPrizEss", FilterType=typeof(GBoolean), IsValueFilter=true, DefaultValue=false)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderGinctag : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinctag m_Reader;
		protected virtual IGGinctag Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinctag)UserProcess.CreateObject(typeof(IGGinctag));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterTypAg = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypAgTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterTypUct = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterZkrAg = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKtgAg = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizExt = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizEkovago = new GBaseFilter<GInt16>();
		private GValueFilter<GBoolean> m_FilterPouzeVazaneNaFaze = new GValueFilter<GBoolean>(false);
		private GValueFilter<GString> m_FilterExistujeVTabulce = new GValueFilter<GString>();
		private GValueFilter<GBoolean> m_FilterNeniExterniSystemNeboNulovyPrizEss = new GValueFilter<GBoolean>(false);

		public GReaderGinctag(GUserProcess userProcess) : base (userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 TypAg
		{
			get { return GInt16.Parse(Data.typ_ag, true); }
		}

		[GDataReader.FieldAttribute]
		public GString ZkrAg
		{
			get { return GString.Parse(Data.zkr_ag, 3, true); }
		}

		[GDataReader.FieldAttribute]
		public GString TypAgTxt
		{
			get { return GString.Parse(Data.typ_ag_txt, 65535, true); }
		}

		[GDataReader.FieldAttribute]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		[GDataReader.FieldAttribute]
		public GInt16 TypUct
		{
			get { return GInt16.Parse(Data.typ_uct, true); }
		}

		[GDataReader.FieldAttribute]
		public GInt16 KtgAg
		{
			get { return GInt16.Parse(Data.ktg_ag, true); }
		}

		[GDataReader.FieldAttribute]
		public GInt16 PrizExt
		{
			get { return GInt16.Parse(Data.priz_ext, true); }
		}

		[GDataReader.FieldAttribute]
		public GInt16 PrizEkovago
		{
			get { return GInt16.Parse(Data.priz_ekovago, true); }
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[GDataReader.FilterAttribute(FilterColumn = "typ_ag")]
		public GBaseFilter<GInt16> FilterTypAg {
			get { return m_FilterTypAg; }
			set { m_FilterTypAg = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "typ_ag_txt")]
		public GBaseFilter<GString> FilterTypAgTxt {
			get { return m_FilterTypAgTxt; }
			set { m_FilterTypAgTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV {
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "typ_uct")]
		public GBaseFilter<GInt16> FilterTypUct {
			get { return m_FilterTypUct; }
			set { m_FilterTypUct = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "zkr_ag")]
		public GBaseFilter<GString> FilterZkrAg {
			get { return m_FilterZkrAg; }
			set { m_FilterZkrAg = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "ktg_ag")]
		public GBaseFilter<GInt16> FilterKtgAg {
			get { return m_FilterKtgAg; }
			set { m_FilterKtgAg = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "priz_ext")]
		public GBaseFilter<GInt16> FilterPrizExt {
			get { return m_FilterPrizExt; }
			set { m_FilterPrizExt = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "priz_ekovago")]
		public GBaseFilter<GInt16> FilterPrizEkovago {
			get { return m_FilterPrizEkovago; }
			set { m_FilterPrizEkovago = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "PouzeVazaneNaFaze")]
		public GValueFilter<GBoolean> FilterPouzeVazaneNaFaze {
			get { return m_FilterPouzeVazaneNaFaze; }
			set { m_FilterPouzeVazaneNaFaze = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "ExistujeVTabulce")]
		public GValueFilter<GString> FilterExistujeVTabulce {
			get { return m_FilterExistujeVTabulce; }
			set { m_FilterExistujeVTabulce = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[GDataReader.FilterAttribute(FilterColumn = "NeniExterniSystemNeboNulovyPrizEss")]
		public GValueFilter<GBoolean> FilterNeniExterniSystemNeboNulovyPrizEss {
			get { return m_FilterNeniExterniSystemNeboNulovyPrizEss; }
			set { m_FilterNeniExterniSystemNeboNulovyPrizEss = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
		}

		protected virtual GFilter<FilterGinctag>[] GetFilters()
		{
			return new GFilter<FilterGinctag>[] {
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.typ_ag, FilterTypAg),
				new GFilter<FilterGinctag, GString>(FilterGinctag.typ_ag_txt, FilterTypAgTxt),
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.k_v, FilterKV),
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.typ_uct, FilterTypUct),
				new GFilter<FilterGinctag, GString>(FilterGinctag.zkr_ag, FilterZkrAg),
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.ktg_ag, FilterKtgAg),
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.priz_ext, FilterPrizExt),
				new GFilter<FilterGinctag, GInt16>(FilterGinctag.priz_ekovago, FilterPrizEkovago),
				new GFilter<FilterGinctag, GBoolean>(FilterGinctag.PouzeVazaneNaFaze, FilterPouzeVazaneNaFaze),
				new GFilter<FilterGinctag, GString>(FilterGinctag.ExistujeVTabulce, FilterExistujeVTabulce),
				new GFilter<FilterGinctag, GBoolean>(FilterGinctag.NeniExterniSystemNeboNulovyPrizEss, FilterNeniExterniSystemNeboNulovyPrizEss)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGinctag>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGinctagDataSet.SeznamDataTable ReadData(params GFilter<FilterGinctag>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGinctag>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGinctagDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinctag>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinctag>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinctag>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			GGinctagDataSet.SeznamRow dr = (GGinctagDataSet.SeznamRow)row;
			Data.typ_ag = dr.typ_ag;
			Data.zkr_ag = dr.zkr_ag.Trimmed;
			Data.typ_ag_txt = dr.typ_ag_txt.Trimmed;
			Data.k_v = dr.k_v;
			Data.typ_uct = dr.typ_uct;
			Data.ktg_ag = dr.ktg_ag;
			Data.priz_ext = dr.priz_ext;
			Data.priz_ekovago = dr.priz_ekovago;
		}

		public void CopyFrom(GReaderGinctag from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_ag, GString zkr_ag, GString typ_ag_txt, GInt16 k_v, GInt16 typ_uct, GInt16 ktg_ag, GInt16 priz_ext, GInt16 priz_ekovago)
		{
			if (typ_ag==null || typ_ag.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_ag = typ_ag;
			Data.zkr_ag = zkr_ag;
			Data.typ_ag_txt = typ_ag_txt;
			Data.k_v = k_v;
			Data.typ_uct = typ_uct;
			Data.ktg_ag = ktg_ag;
			Data.priz_ext = priz_ext;
			Data.priz_ekovago = priz_ekovago;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_ag)
		{
			if (typ_ag==null || typ_ag.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_ag.Equals(Data.typ_ag))
			{
				return true;
			}
			return SetValidData(
				ReadDbDataFiltered(new GFilter<FilterGinctag>(FilterGinctag.typ_ag, typ_ag))
			);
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
			SetValidData(o.typ_ag);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_ag;
			public GString zkr_ag;
			public GString typ_ag_txt;
			public GInt16 k_v;
			public GInt16 typ_uct;
			public GInt16 ktg_ag;
			public GInt16 priz_ext;
			public GInt16 priz_ekovago;
		}
	}
}
