using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Client
{
	using FilterWflcpuv = Telvovio.ControlsLogic.Interface.FilterWflcpuv;

	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[GDataReader.DataSource(typeof(IGWflcpuv), typeof(GWflcpuvDataSet.SeznamDataTable), typeof(FilterWflcpuv))]
	[GDataReader.Field("puvod", IsKey=true)]
	[GDataReader.Field("puvod_txt", 31850228, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("puvod")]
	[GDataReader.Filter("puvod_txt")]
	[GDataReader.Filter("k_v")]
	public class GReaderWflcpuv : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflcpuv m_Reader;
		protected virtual IGWflcpuv Reader
		{
			get
			{
				if(m_Reader == null) m_Reader = (IGWflcpuv)UserProcess.CreateObject(typeof(IGWflcpuv));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#region Data Transfer Object
    public GReaderWflcpuv.Dto Data = new GReaderWflcpuv.Dto();
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 puvod;
			public GString puvod_txt;
			public GInt16 k_v;
		}
	
		#endregion
		
		public GReaderWflcpuv(GUserProcess userProcess) : base(userProcess)
		{		}

		#region ApplicationClient functions
		public override object GetDto()
		{
			return Data;
		}
		[GDataReader.Field(IsKey=true)]
		public GInt16 Puvod { get { return GInt16.Parse(Data.puvod); } }
		[GDataReader.Field]
		public GString PuvodTxt { get { return GString.Parse(Data.puvod_txt, 254); } }
		[GDataReader.Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v); } }

		#endregion
		
		protected override void InternalClear()
		{
			Data = new GReaderWflcpuv.Dto();
		}

		#region Filters
		
		[GDataReader.Filter(FilterColumn="puvod")]
		public GBaseFilter<GInt16> FilterPuvod { 
			get { return m_FilterPuvod; } 
			set { m_FilterPuvod = CheckNullFilter(value); } 
		}
		private GBaseFilter<GInt16> m_FilterPuvod = new GBaseFilter<GInt16>();

		[GDataReader.Filter(FilterColumn="puvod_txt")]
		public GBaseFilter<GString> FilterPuvodTxt { 
			get { return m_FilterPuvodTxt; } 
			set { m_FilterPuvodTxt = CheckNullFilter(value); } 
		}
		private GBaseFilter<GString> m_FilterPuvodTxt = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV { 
			get { return m_FilterKV; } 
			set { m_FilterKV = CheckNullFilter(value); } 
		}
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		protected virtual GFilter<FilterWflcpuv>[] GetFilters()
		{
			return new GFilter<FilterWflcpuv>[]{
					new GFilter<FilterWflcpuv, GInt16>(FilterWflcpuv.puvod, FilterPuvod), 
					new GFilter<FilterWflcpuv, GString>(FilterWflcpuv.puvod_txt, FilterPuvodTxt), 
					new GFilter<FilterWflcpuv, GInt16>(FilterWflcpuv.k_v, FilterKV)};
		}
		#endregion
		#region ReadData
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflcpuv>>{Filters = GetFilters()};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWflcpuvDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcpuv>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflcpuv>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual GWflcpuvDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcpuv>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpuv>>) c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpuv>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		
		protected override void InternalSetData(DataRow row)
		{
			var r = (GWflcpuvDataSet.SeznamRow) row;
			Data.puvod = r.puvod;
			Data.puvod_txt = r.puvod_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderWflcpuv from)
		{
		  Data = GDtoConverter.DeepClone(from.Data);
		  m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 puvod, GString puvod_txt, GInt16 k_v)
		{
			if(puvod == null || puvod.IsNull)
			{
			  Clear();
				return false;
			}
		  Data.puvod = puvod;
		  Data.puvod_txt = puvod_txt;
		  Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 puvod)
		{
			if(puvod == null || puvod.IsNull)
			{
			  Clear();
				return false;
			}
			if(DataValid && puvod.Equals(Data.puvod))
			{
				return true;
			}
			var t = ReadDbDataFiltered(
				new GFilter<FilterWflcpuv>(FilterWflcpuv.puvod, puvod));
			return base.SetValidData(t);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((GReaderWflcpuv.Dto) o);
		}
		public virtual GReaderWflcpuv.Dto Verify(GReaderWflcpuv.Dto o)
		{
			SetValidData(o.puvod);
			return Data;
		}

		#endregion
	}
}
