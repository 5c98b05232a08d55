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

	[DataSource(typeof(IGDdpcspo), typeof(GDdpcspoDataSet.DdpcspoDataTable), typeof(FilterDdpcspo))]
	[Field("stav_por", IsKey = true)]
	[Field("stav_por_txt")]
	[Filter("stav_por")]
	[Filter("stav_por_txt")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcspo : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpcspo m_Reader;
		protected virtual IGDdpcspo Reader
		{
			get
			{
				if ( m_Reader == null )
                {
					m_Reader = (IGDdpcspo) UserProcess.CreateObject(typeof(IGDdpcspo));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public Dto Data = new Dto();
		public GReaderDdpcspo(GUserProcess userProcess) : base(userProcess) {}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 StavPor 
		{
			get
			{
				return GInt16.Parse(Data.stav_por, true);
			}
		}
		[Field]
		public GString StavPorTxt 
		{
			get
			{
				return GString.Parse(Data.stav_por_txt, UInt16.MaxValue, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		private GBaseFilter<GInt16> m_FilterStavPor = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterStavPorTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "stav_por")]
		public GBaseFilter<GInt16> FilterStavPor
		{
			get { return m_FilterStavPor; }
			set { m_FilterStavPor = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "stav_por_txt")]
		public GBaseFilter<GString> FilterStavPorTxt
		{
			get { return m_FilterStavPorTxt; }
			set { m_FilterStavPorTxt = GAppLogicClient.CheckNullFilter(value); }
		}


		protected virtual GFilter<FilterDdpcspo>[] GetFilters()
		{
			return new GFilter<FilterDdpcspo>[]
			{
                new GFilter<FilterDdpcspo, GInt16>((FilterDdpcspo)0, FilterStavPor),
                new GFilter<FilterDdpcspo, GString>((FilterDdpcspo)1, FilterStavPorTxt)
            };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcspo>>()
			{
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GDdpcspoDataSet.DdpcspoDataTable ReadData(params GFilter<FilterDdpcspo>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcspo>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GDdpcspoDataSet.DdpcspoDataTable ReadDbDataFiltered(params GFilter<FilterDdpcspo>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcspo>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcspo>> c)
		{
			return new GAppLogicData<Dto>(c,
			    ((System.Data.DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GDdpcspoDataSet.DdpcspoRow p = (GDdpcspoDataSet.DdpcspoRow) row;
			Data.stav_por = p.stav_por;
			Data.stav_por_txt = p.stav_por_txt.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcspo from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 stav_por, GString stav_por_txt)
		{
			if ( stav_por == null || stav_por.IsNull )
			{
				Clear();
				return false;
			}
			Data.stav_por = stav_por;
			Data.stav_por_txt = stav_por_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 stav_por)
		{
			if ( stav_por == null || stav_por.IsNull ) { Clear(); return false; }
			if ( DataValid && stav_por.Equals(Data.stav_por) ) { return true; }
			GFilter<FilterDdpcspo>[] filter = { new GFilter<FilterDdpcspo>(FilterDdpcspo.stav_por, stav_por) };
			GDdpcspoDataSet.DdpcspoDataTable t = ReadDbDataFiltered(filter);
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
			SetValidData(o.stav_por);
			return Data;
		}
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 stav_por;
			public GString stav_por_txt;
			public Dto() {}
		}
	}
#pragma warning restore CS0436 // Type conflicts with imported type
}
