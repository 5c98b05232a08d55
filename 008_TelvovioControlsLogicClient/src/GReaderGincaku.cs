using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0"), DataSource(typeof(IGGincaku), typeof(GGincakuDataSet.SeznamDataTable), typeof(FilterGincaku)), Field("typ_aku", 31850096, 100, IsKey = true), Field("typ_aku_txt", 31850097, 150), Field("aktivita"), Field("vyk_kod"), Filter("typ_aku"), Filter("typ_aku_txt"), Filter("aktivita", DefaultValue = 100), Filter("vyk_kod"), Filter("licensed_only", FilterType = typeof(GBoolean), IsValueFilter = true)]
	public class GReaderGincaku : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		private IGGincaku m_Reader;
		protected virtual IGGincaku Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGGincaku)UserProcess.CreateObject(typeof(IGGincaku));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public Dto Data = new Dto();
		public class Dto: IGDto
		{
			[GKey]
			public GString typ_aku;
			public GString typ_aku_txt;
			public GInt16 aktivita;
			public GString vyk_kod;
		}
		public GReaderGincaku(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GString TypAku
		{
			get
			{
				return GString.Parse(Data.typ_aku, 15);
			}
		}
		[Field]
		public GString TypAkuTxt
		{
			get
			{
				return GString.Parse(Data.typ_aku_txt, 254);
			}
		}
		[Field]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita);
			}
		}
		[Field]
		public GString VykKod
		{
			get
			{
				return GString.Parse(Data.vyk_kod, 254);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		GBaseFilter<GString> m_FilterTypAku = new GBaseFilter<GString>();
		[Filter(FilterColumn = "typ_aku")]
		public GBaseFilter<GString> FilterTypAku
		{
			get { return m_FilterTypAku; }
			set { m_FilterTypAku = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterTypAkuTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "typ_aku_txt")]
		public GBaseFilter<GString> FilterTypAkuTxt
		{
			get { return m_FilterTypAkuTxt; }
			set { m_FilterTypAkuTxt = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(((GInt16)(short)100));
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterVykKod = new GBaseFilter<GString>();
		[Filter(FilterColumn = "vyk_kod")]
		public GBaseFilter<GString> FilterVykKod
		{
			get { return m_FilterVykKod; }
			set { m_FilterVykKod = GAppLogicClient.CheckNullFilter(value); }
		}
		GValueFilter<GBoolean> m_FilterLicensedOnly = new GValueFilter<GBoolean>();
		[Filter(FilterColumn = "licensed_only")]
		public GValueFilter<GBoolean> FilterLicensedOnly
		{
			get { return m_FilterLicensedOnly; }
			set { m_FilterLicensedOnly = GAppLogicClient.CheckNullFilter(value); }
		}
		protected virtual GFilter<FilterGincaku>[] GetFilters()
		{
			return new GFilter<FilterGincaku>[]{ new GFilter<FilterGincaku, GString>(FilterGincaku.typ_aku, FilterTypAku), new GFilter<FilterGincaku, GString>(FilterGincaku.typ_aku_txt, FilterTypAkuTxt), new GFilter<FilterGincaku, GInt16>(FilterGincaku.aktivita, FilterAktivita), new GFilter<FilterGincaku, GString>(FilterGincaku.vyk_kod, FilterVykKod), new GFilter<FilterGincaku, GBoolean>(FilterGincaku.licensed_only, FilterLicensedOnly) };
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincaku>>() { Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GGincakuDataSet.SeznamDataTable ReadData(params GFilter<FilterGincaku>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincaku>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GGincakuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincaku>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincaku>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincaku>> c)
		{
			return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(DataRow row)
		{
			var drow = (GGincakuDataSet.SeznamRow)row;
			Data.typ_aku = drow.typ_aku.Trimmed;
			Data.typ_aku_txt = drow.typ_aku_txt.Trimmed;
			Data.aktivita = drow.aktivita;
			Data.vyk_kod = drow.vyk_kod.Trimmed;
		}
		public void CopyFrom(GReaderGincaku from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GString typ_aku, GString typ_aku_txt, GInt16 aktivita, GString vyk_kod)
		{
			if ((typ_aku == null) || typ_aku.IsNull) { Clear(); return false; }
			Data.typ_aku = typ_aku;
			Data.typ_aku_txt = typ_aku_txt;
			Data.aktivita = aktivita;
			Data.vyk_kod = vyk_kod;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString typ_aku)
		{
			if((typ_aku == null) || typ_aku.IsNull) { Clear(); return false; }
			if ((DataValid) && typ_aku.Equals(Data.typ_aku)) return true;
			var data = ReadDbDataFiltered(new GFilter<FilterGincaku>(FilterGincaku.typ_aku, typ_aku));
			return base.SetValidData((DataTable)data);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_aku);
			return Data;
		}
	}
}
