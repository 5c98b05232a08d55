using System;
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
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0"), DataSource(typeof(IGGincdtp), typeof(GGincdtpDataSet.SeznamDataTable), typeof(FilterGincdtp)), Field("dat_typ", IsKey = true), Field("dat_typ_txt", 31850040, 100), Field("k_v"), Filter("dat_typ"), Filter("dat_typ_txt"), Filter("k_v")]
	public class GReaderGincdtp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		private IGGincdtp m_Reader;
		protected virtual IGGincdtp Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGGincdtp)UserProcess.CreateObject(typeof(IGGincdtp));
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
			public GInt16 dat_typ;
			public GString dat_typ_txt;
			public GInt16 k_v;
		}
		public GReaderGincdtp(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 DatTyp
		{
			get
			{
				return GInt16.Parse(Data.dat_typ);
			}
		}
		[Field]
		public GString DatTypTxt
		{
			get
			{
				return GString.Parse(Data.dat_typ_txt, 50);
			}
		}
		[Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		GBaseFilter<GInt16> m_FilterDatTyp = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "dat_typ")]
		public GBaseFilter<GInt16> FilterDatTyp
		{
			get { return m_FilterDatTyp; }
			set { m_FilterDatTyp = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterDatTypTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "dat_typ_txt")]
		public GBaseFilter<GString> FilterDatTypTxt
		{
			get { return m_FilterDatTypTxt; }
			set { m_FilterDatTypTxt = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}
		protected virtual GFilter<FilterGincdtp>[] GetFilters()
		{
			return new GFilter<FilterGincdtp>[]{ new GFilter<FilterGincdtp, GInt16>(FilterGincdtp.dat_typ, FilterDatTyp), new GFilter<FilterGincdtp, GString>(FilterGincdtp.dat_typ_txt, FilterDatTypTxt), new GFilter<FilterGincdtp, GInt16>(FilterGincdtp.k_v, FilterKV) };
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincdtp>>() { Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GGincdtpDataSet.SeznamDataTable ReadData(params GFilter<FilterGincdtp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincdtp>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GGincdtpDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincdtp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincdtp>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincdtp>> c)
		{
			return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(DataRow row)
		{
			var drow = (GGincdtpDataSet.SeznamRow)row;
			Data.dat_typ = drow.dat_typ;
			Data.dat_typ_txt = drow.dat_typ_txt.Trimmed;
			Data.k_v = drow.k_v;
		}
		public void CopyFrom(GReaderGincdtp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 dat_typ, GString dat_typ_txt, GInt16 k_v)
		{
			if ((dat_typ == null) || dat_typ.IsNull) { Clear(); return false; }
			Data.dat_typ = dat_typ;
			Data.dat_typ_txt = dat_typ_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 dat_typ)
		{
			if((dat_typ == null) || dat_typ.IsNull) { Clear(); return false; }
			if ((DataValid) && dat_typ.Equals(Data.dat_typ)) return true;
			var data = ReadDbDataFiltered(new GFilter<FilterGincdtp>(FilterGincdtp.dat_typ, dat_typ));
			return base.SetValidData((DataTable)data);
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
			SetValidData(o.dat_typ);
			return Data;
		}
	}
}
