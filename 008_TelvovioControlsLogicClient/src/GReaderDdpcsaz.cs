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

	[DataSource(typeof(IGDdpcsaz), typeof(GDdpcsazDataSet.DdpcsazDataTable), typeof(FilterDdpcsaz))]
	[Field("typ_saz", IsKey = true)]
	[Field("typ_saz_txt", 31850179, 100)]
	[Filter("typ_saz")]
	[Filter("typ_saz_txt")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcsaz : GDataReader, ELDENIAClientGenerator482
	{
		private IGDdpcsaz m_Reader;
		protected virtual IGDdpcsaz Reader
		{
			get
			{
				if ( m_Reader == null )
                {
					m_Reader = (IGDdpcsaz) UserProcess.CreateObject(typeof(IGDdpcsaz));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public Dto Data = new Dto();
		public GReaderDdpcsaz(GUserProcess userProcess) : base(userProcess) {}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 TypSaz 
		{
			get
			{
				return GInt16.Parse(Data.typ_saz, true);
			}
		}
		[Field]
		public GString TypSazTxt 
		{
			get
			{
				return GString.Parse(Data.typ_saz_txt, UInt16.MaxValue, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		private GBaseFilter<GInt16> m_FilterTypSaz = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypSazTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "typ_saz")]
		public GBaseFilter<GInt16> FilterTypSaz
		{
			get { return m_FilterTypSaz; }
			set { m_FilterTypSaz = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "typ_saz_txt")]
		public GBaseFilter<GString> FilterTypSazTxt
		{
			get { return m_FilterTypSazTxt; }
			set { m_FilterTypSazTxt = GAppLogicClient.CheckNullFilter(value); }
		}


		protected virtual GFilter<FilterDdpcsaz>[] GetFilters()
		{
			return new GFilter<FilterDdpcsaz>[]
			{
                new GFilter<FilterDdpcsaz, GInt16>((FilterDdpcsaz)0, FilterTypSaz),
                new GFilter<FilterDdpcsaz, GString>((FilterDdpcsaz)1, FilterTypSazTxt)
            };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcsaz>>()
			{
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GDdpcsazDataSet.DdpcsazDataTable ReadData(params GFilter<FilterDdpcsaz>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcsaz>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GDdpcsazDataSet.DdpcsazDataTable ReadDbDataFiltered(params GFilter<FilterDdpcsaz>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcsaz>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcsaz>> c)
		{
			return new GAppLogicData<Dto>(c,
			    ((System.Data.DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GDdpcsazDataSet.DdpcsazRow p = (GDdpcsazDataSet.DdpcsazRow) row;
			Data.typ_saz = p.typ_saz;
			Data.typ_saz_txt = p.typ_saz_txt.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcsaz from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 typ_saz, GString typ_saz_txt)
		{
			if ( typ_saz == null || typ_saz.IsNull )
			{
				Clear();
				return false;
			}
			Data.typ_saz = typ_saz;
			Data.typ_saz_txt = typ_saz_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_saz)
		{
			if ( typ_saz == null || typ_saz.IsNull ) { Clear(); return false; }
			if ( DataValid && typ_saz.Equals(Data.typ_saz) ) { return true; }
			GFilter<FilterDdpcsaz>[] filter = { new GFilter<FilterDdpcsaz>(FilterDdpcsaz.typ_saz, typ_saz) };
			GDdpcsazDataSet.DdpcsazDataTable t = ReadDbDataFiltered(filter);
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
			SetValidData(o.typ_saz);
			return Data;
		}
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_saz;
			public GString typ_saz_txt;
			public Dto() {}
		}
	}
#pragma warning restore CS0436 // Type conflicts with imported type
}
