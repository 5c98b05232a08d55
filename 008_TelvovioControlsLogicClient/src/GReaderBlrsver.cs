using System;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.Data;
using System.Xml.Serialization;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(IGBlrsver), typeof(GBlrsverDataSet.SeznamDataTable), typeof(FilterBlrsver))]
	[GDataReader.Field("ico", IsKey = true)]
	[GDataReader.Field("rok", IsKey = true)]
	[GDataReader.Field("komp_dec", IsKey = true)]
	[GDataReader.Field("verze_c", IsKey = true)]
	[GDataReader.Field("verze_k", 31850151, 50, IsKey = true)]
	[GDataReader.Field("s_nav")]
	[GDataReader.Field("priz_sehr")]
	[GDataReader.Field("dat_zmena")]
	[GDataReader.Field("zmenu_prov")]
	[GDataReader.Field("c_max")]
	[GDataReader.Field("verze_c_num")]
	[GDataReader.Field("priz_prac")]
	[GDataReader.Field("priz_xx")]
	[GDataReader.Field("priz_sehr_txt", 31850037, 50)]
	[GDataReader.Field("popis", 31850015, 200)]
	[GDataReader.Filter("ico")]
	[GDataReader.Filter("rok")]
	[GDataReader.Filter("komp_dec")]
	[GDataReader.Filter("verze_c")]
	[GDataReader.Filter("verze_k")]
	[GDataReader.Filter("s_nav")]
	[GDataReader.Filter("priz_sehr")]
	[GDataReader.Filter("dat_zmena")]
	[GDataReader.Filter("zmenu_prov")]
	[GDataReader.Filter("c_max")]
	[GDataReader.Filter("verze_c_num")]
	[GDataReader.Filter("popis")]
	[GDataReader.Filter("priz_prac")]
	[GDataReader.Filter("priz_xx")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderBlrsver : GDataReader, ELDENIAClientGenerator482
	{
		private IGBlrsver m_Reader;
		protected virtual IGBlrsver Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGBlrsver)UserProcess.CreateObject(typeof(IGBlrsver));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		[GDataReader.Field(IsKey = true)]
		public GString Ico
		{
			get { return GString.Parse(Data.ico, 10, true); }

		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 Rok
		{
			get { return GInt16.Parse(Data.rok, true); }

		}

		[GDataReader.Field(IsKey = true)]
		public GString KompDec
		{
			get { return GString.Parse(Data.komp_dec, 10, true); }

		}

		[GDataReader.Field(IsKey = true)]
		public GString VerzeC
		{
			get { return GString.Parse(Data.verze_c, 10, true); }

		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 VerzeK
		{
			get { return GInt16.Parse(Data.verze_k, true); }

		}

		[GDataReader.Field]
		public GInt16 SNav
		{
			get { return GInt16.Parse(Data.s_nav, true); }

		}

		[GDataReader.Field]
		public GInt16 PrizSehr
		{
			get { return GInt16.Parse(Data.priz_sehr, true); }

		}

		[GDataReader.Field]
		public GDateTime DatZmena
		{
			get { return GDateTime.Parse(Data.dat_zmena, true); }

		}

		[GDataReader.Field]
		public GString ZmenuProv
		{
			get { return GString.Parse(Data.zmenu_prov, 12, true); }

		}

		[GDataReader.Field]
		public GDecimal CMax
		{
			get { return GDecimal.Parse(Data.c_max, true); }

		}

		[GDataReader.Field]
		public GInt16 VerzeCNum
		{
			get { return GInt16.Parse(Data.verze_c_num, true); }

		}

		[GDataReader.Field]
		public GInt16 PrizPrac
		{
			get { return GInt16.Parse(Data.priz_prac, true); }

		}

		[GDataReader.Field]
		public GInt16 PrizXx
		{
			get { return GInt16.Parse(Data.priz_xx, true); }

		}

		[GDataReader.Field]
		public GString PrizSehrTxt
		{
			get { return GString.Parse(Data.priz_sehr_txt, 50, true); }

		}

		[GDataReader.Field]
		public GString Popis
		{
			get { return GString.Parse(Data.popis, 254, true); }

		}

		public Dto Data = new Dto();

		public GReaderBlrsver(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			get { return m_FilterIco; }
			set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get { return m_FilterRok; }
			set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterKompDec = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "komp_dec")]
		public GBaseFilter<GString> FilterKompDec
		{
			get { return m_FilterKompDec; }
			set { m_FilterKompDec = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterVerzeC = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "verze_c")]
		public GBaseFilter<GString> FilterVerzeC
		{
			get { return m_FilterVerzeC; }
			set { m_FilterVerzeC = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterVerzeK = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "verze_k")]
		public GBaseFilter<GInt16> FilterVerzeK
		{
			get { return m_FilterVerzeK; }
			set { m_FilterVerzeK = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterSNav = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "s_nav")]
		public GBaseFilter<GInt16> FilterSNav
		{
			get { return m_FilterSNav; }
			set { m_FilterSNav = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterPrizSehr = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "priz_sehr")]
		public GBaseFilter<GInt16> FilterPrizSehr
		{
			get { return m_FilterPrizSehr; }
			set { m_FilterPrizSehr = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		[GDataReader.Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GDecimal> m_FilterCMax = new GBaseFilter<GDecimal>();
		[GDataReader.Filter(FilterColumn = "c_max")]
		public GBaseFilter<GDecimal> FilterCMax
		{
			get { return m_FilterCMax; }
			set { m_FilterCMax = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterVerzeCNum = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "verze_c_num")]
		public GBaseFilter<GInt16> FilterVerzeCNum
		{
			get { return m_FilterVerzeCNum; }
			set { m_FilterVerzeCNum = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "popis")]
		public GBaseFilter<GString> FilterPopis
		{
			get { return m_FilterPopis; }
			set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterPrizPrac = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "priz_prac")]
		public GBaseFilter<GInt16> FilterPrizPrac
		{
			get { return m_FilterPrizPrac; }
			set { m_FilterPrizPrac = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterPrizXx = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "priz_xx")]
		public GBaseFilter<GInt16> FilterPrizXx
		{
			get { return m_FilterPrizXx; }
			set { m_FilterPrizXx = GAppLogicClient.CheckNullFilter(value); }
		}


		protected virtual GFilter<FilterBlrsver>[] GetFilters()
		{
			return new GFilter<FilterBlrsver>[]{
			 new GFilter<FilterBlrsver, GString>(FilterBlrsver.ico, FilterIco),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.rok, FilterRok),
			 new GFilter<FilterBlrsver, GString>(FilterBlrsver.komp_dec, FilterKompDec),
			 new GFilter<FilterBlrsver, GString>(FilterBlrsver.verze_c, FilterVerzeC),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.verze_k, FilterVerzeK),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.s_nav, FilterSNav),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.priz_sehr, FilterPrizSehr),
			 new GFilter<FilterBlrsver, GDateTime>(FilterBlrsver.dat_zmena, FilterDatZmena),
			 new GFilter<FilterBlrsver, GString>(FilterBlrsver.zmenu_prov, FilterZmenuProv),
			 new GFilter<FilterBlrsver, GDecimal>(FilterBlrsver.c_max, FilterCMax),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.verze_c_num, FilterVerzeCNum),
			 new GFilter<FilterBlrsver, GString>(FilterBlrsver.popis, FilterPopis),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.priz_prac, FilterPrizPrac),
			 new GFilter<FilterBlrsver, GInt16>(FilterBlrsver.priz_xx, FilterPrizXx)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterBlrsver>> c = new GAppLogicDataRequest<GFilter<FilterBlrsver>>();
			c.Filters = GetFilters();
			return c;
		}


		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GBlrsverDataSet.SeznamDataTable ReadData(params GFilter<FilterBlrsver>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterBlrsver>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GBlrsverDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterBlrsver>[] filters)
		{
			try
			{
				OnDbReadStart();
				var f = filters.Shrink();
				return Reader.GetData(f);
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterBlrsver>>)c);
		}


		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterBlrsver>> c)
		{
			var ret = new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			return ret;
		}

		protected override void InternalSetData(DataRow row)
		{
			GBlrsverDataSet.SeznamRow _row = (GBlrsverDataSet.SeznamRow)row;

			Data.ico = _row.ico.Trimmed;
			Data.rok = _row.rok;
			Data.komp_dec = _row.komp_dec.Trimmed;
			Data.verze_c = _row.verze_c.Trimmed;
			Data.verze_k = _row.verze_k;
			Data.s_nav = _row.s_nav;
			Data.priz_sehr = _row.priz_sehr;
			Data.dat_zmena = _row.dat_zmena;
			Data.zmenu_prov = _row.zmenu_prov.Trimmed;
			Data.c_max = _row.c_max;
			Data.verze_c_num = _row.verze_c_num;
			Data.priz_prac = _row.priz_prac;
			Data.priz_xx = _row.priz_xx;
			Data.priz_sehr_txt = _row.priz_sehr_txt.Trimmed;
			Data.popis = _row.popis.Trimmed;
		}


		public void CopyFrom(GReaderBlrsver from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		public bool SetValidData(GString ico, GInt16 rok, GString komp_dec, GString verze_c, GInt16 verze_k, GInt16 s_nav, GInt16 priz_sehr, GDateTime dat_zmena, GString zmenu_prov, GDecimal c_max, GInt16 verze_c_num, GInt16 priz_prac, GInt16 priz_xx, GString priz_sehr_txt, GString popis)
		{
			if (ico == null || ico.IsNull) { Clear(); return false; }
			if (rok == null || rok.IsNull) { Clear(); return false; }
			if (komp_dec == null || komp_dec.IsNull) { Clear(); return false; }
			if (verze_c == null || verze_c.IsNull) { Clear(); return false; }
			if (verze_k == null || verze_k.IsNull) { Clear(); return false; }
			Data.ico = ico;
			Data.rok = rok;
			Data.komp_dec = komp_dec;
			Data.verze_c = verze_c;
			Data.verze_k = verze_k;
			Data.s_nav = s_nav;
			Data.priz_sehr = priz_sehr;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.c_max = c_max;
			Data.verze_c_num = verze_c_num;
			Data.priz_prac = priz_prac;
			Data.priz_xx = priz_xx;
			Data.priz_sehr_txt = priz_sehr_txt;
			Data.popis = popis;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ico, GInt16 rok, GString komp_dec, GString verze_c, GInt16 verze_k)
		{
			if (ico == null || ico.IsNull) { Clear(); return false; }
			if (rok == null || rok.IsNull) { Clear(); return false; }
			if (komp_dec == null || komp_dec.IsNull) { Clear(); return false; }
			if (verze_c == null || verze_c.IsNull) { Clear(); return false; }
			if (verze_k == null || verze_k.IsNull) { Clear(); return false; }
			if (DataValid && ico.Equals(Data.ico) && rok.Equals(Data.rok) && komp_dec.Equals(Data.komp_dec) && verze_c.Equals(Data.verze_c) && verze_k.Equals(Data.verze_k)) return true;
			var dt = ReadDbDataFiltered(new GFilter<FilterBlrsver>(FilterBlrsver.ico, ico), new GFilter<FilterBlrsver>(FilterBlrsver.rok, rok), new GFilter<FilterBlrsver>(FilterBlrsver.komp_dec, komp_dec), new GFilter<FilterBlrsver>(FilterBlrsver.verze_c, verze_c), new GFilter<FilterBlrsver>(FilterBlrsver.verze_k, verze_k));
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]), GInt16.Parse(keys[1]), GString.Parse(keys[2]), GString.Parse(keys[3]), GInt16.Parse(keys[4]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ico, o.rok, o.komp_dec, o.verze_c, o.verze_k);
			return Data;
		}

		public class Dto : IGDtoWithCompositeKey, IGDto
		{
			[GKey]
			public GString ico;
			[GKey(Order = 1)]
			public GInt16 rok;
			[GKey(Order = 2)]
			public GString komp_dec;
			[GKey(Order = 3)]
			public GString verze_c;
			[GKey(Order = 4)]
			public GInt16 verze_k;
			public GInt16 s_nav;
			public GInt16 priz_sehr;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GDecimal c_max;
			public GInt16 verze_c_num;
			public GInt16 priz_prac;
			public GInt16 priz_xx;
			public GString priz_sehr_txt;
			public GString popis;
		}
	}

}
