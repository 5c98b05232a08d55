using System;
using System.CodeDom.Compiler;
using System.Data;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using DataSet = Telvovio.ControlsLogic.Interface.GGincsudDataSet;
namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGGincsud), typeof(DataSet.SeznamDataTable), typeof(FilterGincsud))]
	[Field("stav_uda",IsKey = true)]
	[Field("stav_uda_txt",31850206,100)]
	[Field("k_v")]
	[Filter("stav_uda")]
	[Filter("stav_uda_txt")]
	[Filter("k_v")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincsud : GDataReader, ELDENIAClientGenerator482
	{
		private IGGincsud m_Reader;
		protected virtual IGGincsud Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGincsud)UserProcess.CreateObject(typeof(IGGincsud));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		public Dto Data = new Dto();
		public GReaderGincsud(GUserProcess userProcess) : base(userProcess) { }
		public override object GetDto() { return Data; }
		
		
		[Field(IsKey=true)]
		public GInt16 StavUda 
		{
			get { return GInt16.Parse( Data.stav_uda, true); }
		}
		
		
		[Field]
		public GString StavUdaTxt 
		{
			get { return GString.Parse( Data.stav_uda_txt, 50, true); }
		}
		
		
		[Field]
		public GInt16 KV 
		{
			get { return GInt16.Parse( Data.k_v, true); }
		}
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		#region Dto definition
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 stav_uda;
			public GString stav_uda_txt;
			public GInt16 k_v;
		}
		#endregion
		
		GBaseFilter<GInt16> m_FilterStavUda = new GBaseFilter<GInt16>();
		
		[Filter(FilterColumn = "stav_uda")]
		public GBaseFilter<GInt16> FilterStavUda 
		{ 
			get { return m_FilterStavUda; }
			set { m_FilterStavUda = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterStavUdaTxt = new GBaseFilter<GString>();
		
		[Filter(FilterColumn = "stav_uda_txt")]
		public GBaseFilter<GString> FilterStavUdaTxt 
		{ 
			get { return m_FilterStavUdaTxt; }
			set { m_FilterStavUdaTxt = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV 
		{ 
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}
		#region Read from application
		
		protected virtual GFilter<FilterGincsud>[] GetFilters()
		{
			return new GFilter<FilterGincsud>[]
			{
				new GFilter<FilterGincsud, GInt16>(FilterGincsud.stav_uda, FilterStavUda),
				new GFilter<FilterGincsud, GString>(FilterGincsud.stav_uda_txt, FilterStavUdaTxt),
				new GFilter<FilterGincsud, GInt16>(FilterGincsud.k_v, FilterKV)
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincsud>>()
			{
				Filters=GetFilters()
			};
		}
		#endregion // Read from application
		
		#region Database access
		
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public DataSet.SeznamDataTable ReadData(params GFilter<FilterGincsud>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincsud>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual DataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincsud>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincsud>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincsud>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>((DataTable)(ReadDbDataFiltered(c.Filters))));
		}
		
		protected override void InternalSetData(System.Data.DataRow row)
		{
			DataSet.SeznamRow r = (DataSet.SeznamRow)row;
			Data.stav_uda = r.stav_uda;
			Data.stav_uda_txt = r.stav_uda_txt.Trimmed;
			Data.k_v = r.k_v;
		}
		#endregion
		
		public void CopyFrom(GReaderGincsud from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 stav_uda, GString stav_uda_txt, GInt16 k_v)
		{
			if (stav_uda == null || stav_uda.IsNull) { Clear(); return false; }
			Data.stav_uda = stav_uda;
			Data.stav_uda_txt = stav_uda_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 stav_uda)
		{
			if (stav_uda == null || stav_uda.IsNull) { Clear(); return false; }
			if (DataValid && stav_uda.Equals(Data.stav_uda)) return true;
			DataSet.SeznamDataTable data = ReadDbDataFiltered(
				new GFilter<FilterGincsud>(FilterGincsud.stav_uda, stav_uda)
			);
			return SetValidData(data);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData((GInt16) o.stav_uda);
			return Data;
		}
	}
}
