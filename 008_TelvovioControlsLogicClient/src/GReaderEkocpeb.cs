using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(Interface.IGEkocpeb), typeof(Interface.GEkocpebDataSet.EkocpebDataTable), typeof(Interface.FilterEkocpeb))]
	[GDataReader.Field("s_deb", IsKey = true)]
	[GDataReader.Field("s_deb_txt", 31850312, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("s_deb")]
	[GDataReader.Filter("s_deb_txt")]
	[GDataReader.Filter("k_v")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkocpeb : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		private Interface.IGEkocpeb m_Reader;

		protected virtual Interface.IGEkocpeb Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (Interface.IGEkocpeb)UserProcess.CreateObject(typeof(Interface.IGEkocpeb));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
	
		public Dto Data = new Dto();
	
		private GBaseFilter<GInt16> m_FilterSDeb = new GBaseFilter<GInt16>();

		private GBaseFilter<GString> m_FilterSDebTxt = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		public GReaderEkocpeb(General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 SDeb { get { return GInt16.Parse((object)Data.s_deb, true); } }

		[GDataReader.Field]
		public GString SDebTxt { get { return GString.Parse((object)Data.s_deb_txt, (ushort)100, true); } }

		[GDataReader.Field]
		public GInt16 KV { get { return GInt16.Parse((object)Data.k_v, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[GDataReader.Filter(FilterColumn="s_deb")]
		public GBaseFilter<GInt16> FilterSDeb { get { return m_FilterSDeb; } set { m_FilterSDeb = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }

		[GDataReader.Filter(FilterColumn="s_deb_txt")]
		public GBaseFilter<GString> FilterSDebTxt { get { return m_FilterSDebTxt; } set { m_FilterSDebTxt = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GString>(value); } }

		[GDataReader.Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }

		protected virtual GFilter<Interface.FilterEkocpeb>[] GetFilters()
		{
			return new GFilter<Interface.FilterEkocpeb>[]
			{
				new GFilter<Interface.FilterEkocpeb, GInt16>(Interface.FilterEkocpeb.s_deb, FilterSDeb),
				new GFilter<Interface.FilterEkocpeb, GString>(Interface.FilterEkocpeb.s_deb_txt, FilterSDebTxt),
				new GFilter<Interface.FilterEkocpeb, GInt16>(Interface.FilterEkocpeb.k_v, FilterKV)
			};
		}

		public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			var result = new General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocpeb>>()
			{
				Filters = GetFilters(),
			};
			return result;
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public Interface.GEkocpebDataSet.EkocpebDataTable ReadData(params GFilter<Interface.FilterEkocpeb>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterEkocpeb>.JoinFilters(GetFilters(), filters));
		}

		protected virtual Interface.GEkocpebDataSet.EkocpebDataTable ReadDbDataFiltered(params GFilter<Interface.FilterEkocpeb>[] filters)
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
	
		public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocpeb>>)c);
		}

		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.FilterEkocpeb>> c)
		{
			var result = new General.ApplicationInterface.GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			return result;
		}
		protected override void InternalSetData(System.Data.DataRow row)
		{
			var t = (Interface.GEkocpebDataSet.EkocpebRow)row;
			Data.s_deb = t.s_deb;
			Data.s_deb_txt = t.s_deb_txt.Trimmed;
			Data.k_v = t.k_v;
		}

		public void CopyFrom(GReaderEkocpeb from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 s_deb, GString s_deb_txt, GInt16 k_v)
		{
			if (s_deb == null || s_deb.IsNull)
			{
				Clear();
				return false;
			}
			Data.s_deb = s_deb;
			Data.s_deb_txt = s_deb_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 s_deb)
		{
			if (s_deb == null || s_deb.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && s_deb.Equals(Data.s_deb))
				return true;
			var readed = ReadDbDataFiltered(new GFilter<Interface.FilterEkocpeb>(Interface.FilterEkocpeb.s_deb, s_deb));
			return SetValidData(readed);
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
			SetValidData(o.s_deb);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 s_deb;
			public GString s_deb_txt;
			public GInt16 k_v;
		}
	}
}
