using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
#pragma warning disable CS0436 // Type conflicts with imported type

	[DataSource(typeof(IGDdpcslv), typeof(GDdpcslvDataSet.DdpcslvDataTable), typeof(FilterDdpcslv))]
	[Field("typ_slv", IsKey = true)]
	[Field("typ_slv_txt", 31850181, 100)]
	[Filter("typ_slv")]
	[Filter("typ_slv_txt")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcslv : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpcslv m_Reader;
		protected virtual IGDdpcslv Reader
		{
			get
			{
				if ( m_Reader == null )
                {
					m_Reader = (IGDdpcslv) UserProcess.CreateObject(typeof(IGDdpcslv));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public Dto Data = new Dto();
		public GReaderDdpcslv(GUserProcess userProcess) : base(userProcess) {}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 TypSlv 
		{
			get
			{
				return GInt16.Parse(Data.typ_slv, true);
			}
		}
		[Field]
		public GString TypSlvTxt 
		{
			get
			{
				return GString.Parse(Data.typ_slv_txt, UInt16.MaxValue, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		private GBaseFilter<GInt16> m_FilterTypSlv = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypSlvTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "typ_slv")]
		public GBaseFilter<GInt16> FilterTypSlv
		{
			get { return m_FilterTypSlv; }
			set { m_FilterTypSlv = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "typ_slv_txt")]
		public GBaseFilter<GString> FilterTypSlvTxt
		{
			get { return m_FilterTypSlvTxt; }
			set { m_FilterTypSlvTxt = GAppLogicClient.CheckNullFilter(value); }
		}


		protected virtual GFilter<FilterDdpcslv>[] GetFilters()
		{
			return new GFilter<FilterDdpcslv>[]
			{
                new GFilter<FilterDdpcslv, GInt16>((FilterDdpcslv)0, FilterTypSlv),
                new GFilter<FilterDdpcslv, GString>((FilterDdpcslv)1, FilterTypSlvTxt)
            };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcslv>>()
			{
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GDdpcslvDataSet.DdpcslvDataTable ReadData(params GFilter<FilterDdpcslv>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcslv>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GDdpcslvDataSet.DdpcslvDataTable ReadDbDataFiltered(params GFilter<FilterDdpcslv>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcslv>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcslv>> c)
		{
			return new GAppLogicData<Dto>(c,
			    ((System.Data.DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GDdpcslvDataSet.DdpcslvRow p = (GDdpcslvDataSet.DdpcslvRow) row;
			Data.typ_slv = p.typ_slv;
			Data.typ_slv_txt = p.typ_slv_txt.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcslv from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 typ_slv, GString typ_slv_txt)
		{
			if ( typ_slv == null || typ_slv.IsNull )
			{
				Clear();
				return false;
			}
			Data.typ_slv = typ_slv;
			Data.typ_slv_txt = typ_slv_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_slv)
		{
			if ( typ_slv == null || typ_slv.IsNull ) { Clear(); return false; }
			if ( DataValid && typ_slv.Equals(Data.typ_slv) ) { return true; }
			GFilter<FilterDdpcslv>[] filter = { new GFilter<FilterDdpcslv>(FilterDdpcslv.typ_slv, typ_slv) };
			GDdpcslvDataSet.DdpcslvDataTable t = ReadDbDataFiltered(filter);
			return SetValidData(t);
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
			SetValidData(o.typ_slv);
			return Data;
		}
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_slv;
			public GString typ_slv_txt;
			public Dto() {}
		}
	}
#pragma warning restore CS0436 // Type conflicts with imported type
}
