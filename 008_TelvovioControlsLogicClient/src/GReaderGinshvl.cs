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
	[DataSource(typeof(IGGinshvl), typeof(GGinshvlDataSet.SeznamDataTable), typeof(FilterGinshvl)),
	Field("ixs_vla", IsKey = true),
	Field("hovla_txt", 31850100, 100),
	Field("hovla", 31850101, 80, IsKey = true),
	Field("aktivita"),
	Filter("ixs_vla"),
	Filter("hovla"),
	Filter("hovla_txt"),
	Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinshvl : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinshvl m_Reader;
		protected virtual IGGinshvl Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGinshvl)UserProcess.CreateObject(typeof(IGGinshvl));
				return m_Reader;
			}
			set => m_Reader = value;
		}

		public Dto Data = new Dto();

		public GReaderGinshvl(GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto() => Data;

		[Field(IsKey = true)]
		public GString IxsVla => GString.Parse(Data.ixs_vla, 12, true);
		[Field]
		public GString HovlaTxt => GString.Parse(Data.hovla_txt, 1000, true);
		[Field(IsKey = true)]
		public GString Hovla => GString.Parse(Data.hovla, 50, true);
		[Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
		protected override void InternalClear() => Data = new Dto();

		#region Filtry
		GBaseFilter<GString> m_FilterIxsVla = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterHovla = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterHovlaTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(Int16)100);

		[Filter(FilterColumn = "ixs_vla")]
		public GBaseFilter<GString> FilterIxsVla { get => m_FilterIxsVla; set => m_FilterIxsVla = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "hovla")]
		public GBaseFilter<GString> FilterHovla { get => m_FilterHovla; set => m_FilterHovla = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "hovla_txt")]
		public GBaseFilter<GString> FilterHovlaTxt { get => m_FilterHovlaTxt; set => m_FilterHovlaTxt = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }

		protected virtual GFilter<FilterGinshvl>[] GetFilters() => new GFilter<FilterGinshvl>[] { new GFilter<FilterGinshvl, GString>(FilterGinshvl.ixs_vla, FilterIxsVla), new GFilter<FilterGinshvl, GString>(FilterGinshvl.hovla, FilterHovla), new GFilter<FilterGinshvl, GString>(FilterGinshvl.hovla_txt, FilterHovlaTxt), new GFilter<FilterGinshvl, GInt16>(FilterGinshvl.aktivita, FilterAktivita) };
		#endregion

		#region Cteni
		public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterGinshvl>> { Filters = GetFilters() };
		protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());
		public GGinshvlDataSet.SeznamDataTable ReadData(params GFilter<FilterGinshvl>[] filters) => ReadDbDataFiltered(GFilter<FilterGinshvl>.JoinFilters(GetFilters(), filters));
		protected virtual GGinshvlDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinshvl>[] filters)
		{
			try
			{
				OnDbReadStart();
				var queryParams = filters.Shrink();
				return Reader.GetData(queryParams);
			}
			finally { OnDbReadEnd(); }
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterGinshvl>>)c);
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinshvl>> c)
		{
			GAppLogicData<Dto> l = new GAppLogicData<Dto>(c,GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			return l;
		}
		protected override void InternalSetData(DataRow row)
		{
			GGinshvlDataSet.SeznamRow r = (GGinshvlDataSet.SeznamRow)row;
			Data.ixs_vla = r.ixs_vla.Trimmed;
			Data.hovla_txt = r.hovla_txt.Trimmed;
			Data.hovla = r.hovla.Trimmed;
			Data.aktivita = r.aktivita;
		}

		#endregion

		public void CopyFrom(GReaderGinshvl from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }
		public bool SetValidData(GString ixs_vla, GString hovla_txt, GString hovla, GInt16 aktivita)
		{
			if ((ixs_vla == null) || ixs_vla.IsNull)
			{
				Clear();
				return false;
			}
			if ((hovla == null) || hovla.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_vla = ixs_vla;
			Data.hovla_txt = hovla_txt;
			Data.hovla = hovla;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString ixs_vla, GString hovla)
		{
			if ((ixs_vla == null) || ixs_vla.IsNull)
			{
				Clear();
				return false;
			}
			if ((hovla == null) || hovla.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_vla.Equals(Data.ixs_vla) && hovla.Equals(Data.hovla))
				return true;
			GGinshvlDataSet.SeznamDataTable table = ReadDbDataFiltered(new GFilter<FilterGinshvl>(FilterGinshvl.ixs_vla, ixs_vla), new GFilter<FilterGinshvl>(FilterGinshvl.hovla, hovla));
			return SetValidData(table);
		}
		public override void SetValidDataFromKeys(String[] keys) => SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));

		public override object Verify(object o) => Verify((Dto)o);
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_vla, o.hovla);
			return Data;
		}

		public class Dto : IGDtoWithCompositeKey, IGDto
		{
			[GKey]
			public GString ixs_vla;
			public GString hovla_txt;
			[GKey(Order = 1)]
			public GString hovla;
			public GInt16 aktivita;
		}
	}
}
