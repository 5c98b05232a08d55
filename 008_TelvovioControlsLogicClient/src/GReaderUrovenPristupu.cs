using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGUrovenPristupu), typeof(GUrovenPristupuDataSet.SeznamDataTable), typeof(FilterUrovenPristupu)),
	Field("upr", IsKey = true),
	Field("upr_txt"),
	Filter("upr"),
	Filter("upr_txt"),
	Filter("ProZapis", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderUrovenPristupu : GDataReader, ELDENIAClientGenerator482
	{
		private IGUrovenPristupu m_Reader;
		protected virtual IGUrovenPristupu Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGUrovenPristupu)UserProcess.CreateObject(typeof(IGUrovenPristupu));
				return m_Reader;
			}
			set => m_Reader = value;
		}

		public Dto Data = new Dto();

		public GReaderUrovenPristupu(GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto() => Data;

		[Field(IsKey = true)]
		public GInt16 Upr => GInt16.Parse(Data.upr, true);
		[Field]
		public GString UprTxt => GString.Parse(Data.upr_txt, 254, true);
		protected override void InternalClear() => Data = new Dto();

		#region Filtry
		GBaseFilter<GInt16> m_FilterUpr = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterUprTxt = new GBaseFilter<GString>();
		GValueFilter<GBoolean> m_FilterProZapis = new GValueFilter<GBoolean>((GBoolean)false);

		[Filter(FilterColumn = "upr")]
		public GBaseFilter<GInt16> FilterUpr { get => m_FilterUpr; set => m_FilterUpr = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "upr_txt")]
		public GBaseFilter<GString> FilterUprTxt { get => m_FilterUprTxt; set => m_FilterUprTxt = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "ProZapis")]
		public GValueFilter<GBoolean> FilterProZapis { get => m_FilterProZapis; set => m_FilterProZapis = GAppLogicClient.CheckNullFilter(value); }

		protected virtual GFilter<FilterUrovenPristupu>[] GetFilters() => new GFilter<FilterUrovenPristupu>[] { new GFilter<FilterUrovenPristupu, GInt16>(FilterUrovenPristupu.upr, FilterUpr), new GFilter<FilterUrovenPristupu, GString>(FilterUrovenPristupu.upr_txt, FilterUprTxt), new GFilter<FilterUrovenPristupu, GBoolean>(FilterUrovenPristupu.ProZapis, FilterProZapis) };
		#endregion

		#region Cteni
		public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterUrovenPristupu>> { Filters = GetFilters() };
		protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());
		public GUrovenPristupuDataSet.SeznamDataTable ReadData(params GFilter<FilterUrovenPristupu>[] filters) => ReadDbDataFiltered(GFilter<FilterUrovenPristupu>.JoinFilters(GetFilters(), filters));
		protected virtual GUrovenPristupuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterUrovenPristupu>[] filters)
		{
			try
			{
				OnDbReadStart();
				var queryParams = filters.Shrink();
				return Reader.GetData(queryParams);
			}
			finally { OnDbReadEnd(); }
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterUrovenPristupu>>)c);
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterUrovenPristupu>> c)
		{
			GAppLogicData<Dto> l = new GAppLogicData<Dto>(c,GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			return l;
		}
		protected override void InternalSetData(DataRow row)
		{
			GUrovenPristupuDataSet.SeznamRow r = (GUrovenPristupuDataSet.SeznamRow)row;
			Data.upr = r.upr;
			Data.upr_txt = r.upr_txt.Trimmed;
		}

		#endregion

		public void CopyFrom(GReaderUrovenPristupu from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }
		public bool SetValidData(GInt16 upr, GString upr_txt)
		{
			if ((upr == null) || upr.IsNull)
			{
				Clear();
				return false;
			}
			Data.upr = upr;
			Data.upr_txt = upr_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 upr)
		{
			if ((upr == null) || upr.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && upr.Equals(Data.upr))
				return true;
			GUrovenPristupuDataSet.SeznamDataTable table = ReadDbDataFiltered(new GFilter<FilterUrovenPristupu>(FilterUrovenPristupu.upr, upr));
			return SetValidData(table);
		}
		public override void SetValidDataFromKeys(String[] keys) => SetValidData(GInt16.Parse(keys[0]));

		public override object Verify(object o) => Verify((Dto)o);
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.upr);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 upr;
			public GString upr_txt;
		}
	}
}
