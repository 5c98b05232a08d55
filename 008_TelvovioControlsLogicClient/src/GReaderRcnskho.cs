using System;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGRcnskho), typeof(GRcnskhoDataSet.SeznamDataTable), typeof(FilterRcnskho))]
	[Field("ico", IsKey = true)]
	[Field("rok", IsKey = true)]
	[Field("kat_hod", 31850348, 100, IsKey = true)]
	[Field("kat_hod_txt", 31850348, 100)]
	[Field("poznamka")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Filter("ico")]
	[Filter("rok")]
	[Filter("kat_hod")]
	[Filter("kat_hod_txt")]
	[Filter("poznamka")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.69.0.0")]
	public class GReaderRcnskho: GDataReader, ELDENIAClientGenerator482
	{
		private IGRcnskho m_Reader;
		protected virtual IGRcnskho Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGRcnskho)UserProcess.CreateObject(typeof(IGRcnskho));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKatHod = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKatHodTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		public GReaderRcnskho(GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto()
		{
			return this.Data;
		}


		[Field(IsKey = true)]
		public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }
		[Field(IsKey = true)]
		public GInt16 Rok { get { return GInt16.Parse(Data.rok, true); } }
		[Field(IsKey = true)]
		public GString KatHod { get { return GString.Parse(Data.kat_hod, 15, true); } }
		[Field]
		public GString KatHodTxt { get { return GString.Parse(Data.kat_hod_txt, 254, true); } }
		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }
		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
		[Field]
		public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }
		[Field]
		public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }

		protected override void InternalClear()
		{
			this.Data = new Dto();
		}

		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco { get { return m_FilterIco; } set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok { get { return m_FilterRok; } set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "kat_hod")]
		public GBaseFilter<GString> FilterKatHod { get { return m_FilterKatHod; } set { m_FilterKatHod = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "kat_hod_txt")]
		public GBaseFilter<GString> FilterKatHodTxt { get { return m_FilterKatHodTxt; } set { m_FilterKatHodTxt = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka { get { return m_FilterPoznamka; } set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena { get { return m_FilterDatZmena; } set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv { get { return m_FilterZmenuProv; } set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); } }

		protected virtual GFilter<FilterRcnskho>[] GetFilters()
		{
			return new GFilter<FilterRcnskho>[] {
				new GFilter<FilterRcnskho, GString>(FilterRcnskho.ico, this.FilterIco),
				new GFilter<FilterRcnskho, GInt16>(FilterRcnskho.rok, this.FilterRok),
				new GFilter<FilterRcnskho, GString>(FilterRcnskho.kat_hod, this.FilterKatHod),
				new GFilter<FilterRcnskho, GString>(FilterRcnskho.kat_hod_txt, this.FilterKatHodTxt),
				new GFilter<FilterRcnskho, GString>(FilterRcnskho.poznamka, this.FilterPoznamka),
				new GFilter<FilterRcnskho, GInt16>(FilterRcnskho.aktivita, this.FilterAktivita),
				new GFilter<FilterRcnskho, GDateTime>(FilterRcnskho.dat_zmena, this.FilterDatZmena),
				new GFilter<FilterRcnskho, GString>(FilterRcnskho.zmenu_prov, this.FilterZmenuProv),
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			var r = new GAppLogicDataRequest<GFilter<FilterRcnskho>>();
			r.Filters = this.GetFilters();
			return r;
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return this.ReadDbDataFiltered(this.GetFilters());
		}

		public GRcnskhoDataSet.SeznamDataTable ReadData(params GFilter<FilterRcnskho>[] filters)
		{
			return this.ReadDbDataFiltered(GFilter<FilterRcnskho>.JoinFilters(this.GetFilters(), filters));
		}
		protected virtual GRcnskhoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRcnskho>[] filters)
		{
			try
			{
				OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterRcnskho>>) c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRcnskho>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			var r =(GRcnskhoDataSet.SeznamRow) row;
			Data.ico = r.ico.Trimmed;
			Data.rok = r.rok;
			Data.kat_hod = r.kat_hod.Trimmed;
			Data.kat_hod_txt = r.kat_hod_txt.Trimmed;
			Data.poznamka = r.poznamka.Trimmed;
			Data.aktivita = r.aktivita;
			Data.dat_zmena = r.dat_zmena;
			Data.zmenu_prov = r.zmenu_prov.Trimmed;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotSupportedException();
		}

		public void CopyFrom(GReaderRcnskho from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ico, GInt16 rok, GString kat_hod, GString kat_hod_txt, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
		{
			if ((object) ico == null || ico.IsNull)
			{
				this.Clear();
				return false;
			}
			if ((object) rok == null || rok.IsNull)
			{
				this.Clear();
				return false;
			}
			if ((object) kat_hod == null || kat_hod.IsNull)
			{
				this.Clear();
				return false;
			}

			Data.ico = ico;
			Data.rok = rok;
			Data.kat_hod = kat_hod;
			Data.kat_hod_txt = kat_hod_txt;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ico, GInt16 rok, GString kat_hod)
		{
			if ((object) ico == null || ico.IsNull)
			{
				this.Clear();
				return false;
			}
			if ((object) rok == null || rok.IsNull)
			{
				this.Clear();
				return false;
			}
			if ((object) kat_hod == null || kat_hod.IsNull)
			{
				this.Clear();
				return false;
			}
			if (this.DataValid && ico.Equals(Data.ico) && rok.Equals(Data.rok) && kat_hod.Equals(Data.kat_hod)) return true;

			var seznam = this.ReadDbDataFiltered(new GFilter<FilterRcnskho>(FilterRcnskho.ico, ico), new GFilter<FilterRcnskho>(FilterRcnskho.rok, rok), new GFilter<FilterRcnskho>(FilterRcnskho.kat_hod, kat_hod));
			return this.SetValidData(seznam);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]), GInt16.Parse(keys[1]), GString.Parse(keys[2]));
		}

		public override object Verify(object o){ return this.Verify((Dto) o); }
		public virtual Dto Verify(Dto o)
		{
			this.SetValidData(o.ico, o.rok, o.kat_hod);
			return this.Data;
		}

        public class Dto:IGDtoWithCompositeKey
        {
            [GKey]
            public GString ico;
            [GKey(Order = 1)]
            public GInt16 rok;
            [GKey(Order = 2)]
            public GString kat_hod;
            public GString kat_hod_txt;
            public GString poznamka;
            public GInt16 aktivita;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
        }
    }
}
