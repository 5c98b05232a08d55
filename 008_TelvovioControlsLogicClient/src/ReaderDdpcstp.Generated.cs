using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(Interface.IGDdpcstp), typeof(Interface.GDdpcstpDataSet.DdpcstpDataTable), typeof(Interface.FilterDdpcstp))]
	[Field("stav_phl", IsKey = true)]
	[Field("stav_phl_txt", 0x01E5FEBF, 100)]
	[Filter("stav_phl")]
	[Filter("stav_phl_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcstp : GDataReader, ELDENIAClientGenerator482
	{
		private Interface.IGDdpcstp m_Reader;
		protected virtual Interface.IGDdpcstp Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGDdpcstp)UserProcess.CreateObject(typeof(Interface.IGDdpcstp));
				return m_Reader;
			}
			set => m_Reader = value;
		}
        #region Implementace IGDataReader
		public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterStavPhl = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterStavPhlTxt = new GBaseFilter<GString>();
		public GReaderDdpcstp(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 StavPhl => GInt16.Parse(Data.stav_phl, true);
		[Field]
		public GString StavPhlTxt => GString.Parse(Data.stav_phl_txt, 65535, true);
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[Filter(FilterColumn = "stav_phl")]
		public GBaseFilter<GInt16> FilterStavPhl
		{
			get => m_FilterStavPhl;
			set => m_FilterStavPhl = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "stav_phl_txt")]
		public GBaseFilter<GString> FilterStavPhlTxt
		{
			get => m_FilterStavPhlTxt;
			set => m_FilterStavPhlTxt = GAppLogicClient.CheckNullFilter(value);
		}
		protected virtual GFilter<Interface.FilterDdpcstp>[] GetFilters()
		{
			return new GFilter<Interface.FilterDdpcstp>[]
			{
				new GFilter<Interface.FilterDdpcstp,GInt16>(Interface.FilterDdpcstp.StavPhl, FilterStavPhl),
				new GFilter<Interface.FilterDdpcstp,GString>(Interface.FilterDdpcstp.StavPhlTxt, FilterStavPhlTxt)
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.FilterDdpcstp>> {Filters = GetFilters()};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public Interface.GDdpcstpDataSet.DdpcstpDataTable ReadData(params GFilter<Interface.FilterDdpcstp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterDdpcstp>.JoinFilters(GetFilters(), filters));
		}
		protected virtual Interface.GDdpcstpDataSet.DdpcstpDataTable ReadDbDataFiltered(params GFilter<Interface.FilterDdpcstp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterDdpcstp>>) c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterDdpcstp>> c)
		{
			return new GAppLogicData<Dto>(c, (ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(DataRow row)
		{
			Interface.GDdpcstpDataSet.DdpcstpRow data = (Interface.GDdpcstpDataSet.DdpcstpRow)row;
			Data.stav_phl = data.stav_phl;
			Data.stav_phl_txt = data.stav_phl_txt.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcstp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 stav_phl, GString stav_phl_txt)
		{
			if (stav_phl == null || stav_phl.IsNull)
			{
				Clear();
				return false;
			}
			Data.stav_phl = stav_phl;
			Data.stav_phl_txt = stav_phl_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 stav_phl)
		{
			if (stav_phl == null || stav_phl.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid == true && stav_phl.Equals(Data.stav_phl) == true)
				return true;
            // ReSharper disable once TooManyChainedReferences
			Interface.GDdpcstpDataSet.DdpcstpDataTable data = ReadDbDataFiltered(new[]{ new GFilter<Interface.FilterDdpcstp>(Interface.FilterDdpcstp.StavPhl, stav_phl)});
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
			SetValidData(o.stav_phl);
			return Data;
		}
		#endregion
	    #region DTO
        public class Dto : IGDto
		{
			[GKey]
			public GInt16 stav_phl;
			public GString stav_phl_txt;
		}
		#endregion
	}
}
