namespace Telvovio.ControlsLogic.Client
{
    using System;
	using System.Data;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Ginis.DbModel;
	using Telvovio.Gin.Interface;
	using Telvovio.ControlsLogic.Interface;

	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGEkosuus), typeof(Telvovio.ControlsLogic.Interface.GEkosuusDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkosuus))]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ico")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ucs")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("uus")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("poznamka")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("dat_od")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("dat_do")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("zkratka")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ixs_su")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ixs_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("rok_od")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("rok_do")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("akt_prohl")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("rezim_fin")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("nazev_su")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("esu_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ekovfus_ixs_fun", FilterType=typeof(Telvovio.General.GString))]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaNksNaEkovnus", FilterType=typeof(Telvovio.General.GString))]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaNksNaEkovnus_rokmes_od", FilterType=typeof(Telvovio.General.GEkoDate))]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaNksNaEkovnus_rokmes_do", FilterType=typeof(Telvovio.General.GEkoDate))]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaHistorieOdpisu_rokobd", FilterType=typeof(Telvovio.General.GInt16), IsValueFilter=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaHistorieOdpisu_mesobd", FilterType=typeof(Telvovio.General.GInt16), IsValueFilter=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("vazbaHistorieOdpisu_pumpovano", FilterType=typeof(Telvovio.General.GInt16), IsValueFilter=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("ico", 31850009, 80, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("ucs", 31850011, 80, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("uus", 31850084, 80, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("zkratka", 31850003, 120)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("nazev", 31850004, 120)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("rok_od", 31850081, 60)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("rok_do", 31850082, 60)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("poznamka", 31850038, 80)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("dat_od")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("dat_do")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("ixs_su")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("ixs_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("akt_prohl")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("rezim_fin")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("nazev_su")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("esu_txt")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkosuus : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
        private IGEkosuus m_Reader = null;
        protected virtual IGEkosuus Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGEkosuus)UserProcess.CreateObject(typeof(IGEkosuus));

                return m_Reader;
            }

            set
            {
                m_Reader = value;
            }
        }

		#region DTO

		public class Dto : IGDtoWithCompositeKey
		{
			[GKey]
			public GString ico;
			[GKey(Order=1)]
			public GString ucs;
			[GKey(Order=2)]
			public GString uus;
			public GString zkratka;
			public GString nazev;
			public GInt16 rok_od;
			public GInt16 rok_do;
			public GString poznamka;
			public GInt16 aktivita;
			public GDate dat_od;
			public GDate dat_do;
			public GString ixs_su;
			public GString ixs_esu;
			public GInt16 akt_prohl;
			public GInt16 rezim_fin;
			public GString nazev_su;
			public GString esu_txt;
		}

		#endregion

		#region Data

		public Dto Data = new Dto();
		#endregion

		#region Filtry a data

		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUus = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
		private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRokOd = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterRokDo = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktProhl = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterRezimFin = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterNazevSu = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterEsuTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterEkovfusIxsFun = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterVazbaNksNaEkovnus = new GBaseFilter<GString>();
		private GBaseFilter<GEkoDate> m_FilterVazbaNksNaEkovnusRokmesOd = new GBaseFilter<GEkoDate>();
		private GBaseFilter<GEkoDate> m_FilterVazbaNksNaEkovnusRokmesDo = new GBaseFilter<GEkoDate>();
		private GValueFilter<GInt16> m_FilterVazbaHistorieOdpisuRokobd = new GValueFilter<GInt16>();
		private GValueFilter<GInt16> m_FilterVazbaHistorieOdpisuMesobd = new GValueFilter<GInt16>();
		private GValueFilter<GInt16> m_FilterVazbaHistorieOdpisuPumpovano = new GValueFilter<GInt16>();

		public GReaderEkosuus(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return this.Data;
		}

		[Field(IsKey=true)]
		public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }

		[Field(IsKey=true)]
		public GString Ucs { get { return GString.Parse(Data.ucs, 10, true); } }

		[Field(IsKey=true)]
		public GString Uus { get { return GString.Parse(Data.uus, 10, true); } }

		[Field]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 16, true); } }

		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }

		[Field]
		public GInt16 RokOd { get { return GInt16.Parse(Data.rok_od, true); } }

		[Field]
		public GInt16 RokDo { get { return GInt16.Parse(Data.rok_do, true); } }

		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 50, true); } }

		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

		[Field]
		public GDate DatOd { get { return GDate.Parse(Data.dat_od, true); } }

		[Field]
		public GDate DatDo { get { return GDate.Parse(Data.dat_do, true); } }

		[Field]
		public GString IxsSu { get { return GString.Parse(Data.ixs_su, 12, true); } }

		[Field]
		public GString IxsEsu { get { return GString.Parse(Data.ixs_esu, 12, true); } }

		[Field]
		public GInt16 AktProhl { get { return GInt16.Parse(Data.akt_prohl, true); } }

		[Field]
		public GInt16 RezimFin { get { return GInt16.Parse(Data.rezim_fin, true); } }

		[Field]
		public GString NazevSu { get { return GString.Parse(Data.nazev_su, 25, true); } }

		[Field]
		public GString EsuTxt { get { return GString.Parse(Data.esu_txt, 254, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion

		#region Vytvoření dotazu

		[DependancyAttribute(MyFilter="ico", ExtField="ico")]
		public GReaderEkosico VazbaIco;

		[DependancyAttribute(MyFilter="ico", ExtField="ico")]
		[DependancyAttribute(MyFilter="ucs", ExtField="ucs")]
		public GReaderEkosucs VazbaUcs;

		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco { get { return m_FilterIco; } set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs { get { return m_FilterUcs; } set { m_FilterUcs = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "uus")]
		public GBaseFilter<GString> FilterUus { get { return m_FilterUus; } set { m_FilterUus = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka { get { return m_FilterPoznamka; } set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "dat_od")]
		public GBaseFilter<GDate> FilterDatOd { get { return m_FilterDatOd; } set { m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "dat_do")]
		public GBaseFilter<GDate> FilterDatDo { get { return m_FilterDatDo; } set { m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka { get { return m_FilterZkratka; } set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "ixs_su")]
		public GBaseFilter<GString> FilterIxsSu { get { return m_FilterIxsSu; } set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu { get { return m_FilterIxsEsu; } set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "rok_od")]
		public GBaseFilter<GInt16> FilterRokOd { get { return m_FilterRokOd; } set { m_FilterRokOd = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "rok_do")]
		public GBaseFilter<GInt16> FilterRokDo { get { return m_FilterRokDo; } set { m_FilterRokDo = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "akt_prohl")]
		public GBaseFilter<GInt16> FilterAktProhl { get { return m_FilterAktProhl; } set { m_FilterAktProhl = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "rezim_fin")]
		public GBaseFilter<GInt16> FilterRezimFin { get { return m_FilterRezimFin; } set { m_FilterRezimFin = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "nazev_su")]
		public GBaseFilter<GString> FilterNazevSu { get { return m_FilterNazevSu; } set { m_FilterNazevSu = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "esu_txt")]
		public GBaseFilter<GString> FilterEsuTxt { get { return m_FilterEsuTxt; } set { m_FilterEsuTxt = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "ekovfus_ixs_fun")]
		public GBaseFilter<GString> FilterEkovfusIxsFun { get { return m_FilterEkovfusIxsFun; } set { m_FilterEkovfusIxsFun = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaNksNaEkovnus")]
		public GBaseFilter<GString> FilterVazbaNksNaEkovnus { get { return m_FilterVazbaNksNaEkovnus; } set { m_FilterVazbaNksNaEkovnus = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaNksNaEkovnus_rokmes_od")]
		public GBaseFilter<GEkoDate> FilterVazbaNksNaEkovnusRokmesOd { get { return m_FilterVazbaNksNaEkovnusRokmesOd; } set { m_FilterVazbaNksNaEkovnusRokmesOd = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaNksNaEkovnus_rokmes_do")]
		public GBaseFilter<GEkoDate> FilterVazbaNksNaEkovnusRokmesDo { get { return m_FilterVazbaNksNaEkovnusRokmesDo; } set { m_FilterVazbaNksNaEkovnusRokmesDo = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaHistorieOdpisu_rokobd")]
		public GValueFilter<GInt16> FilterVazbaHistorieOdpisuRokobd { get { return m_FilterVazbaHistorieOdpisuRokobd; } set { m_FilterVazbaHistorieOdpisuRokobd = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaHistorieOdpisu_mesobd")]
		public GValueFilter<GInt16> FilterVazbaHistorieOdpisuMesobd { get { return m_FilterVazbaHistorieOdpisuMesobd; } set { m_FilterVazbaHistorieOdpisuMesobd = GAppLogicClient.CheckNullFilter(value); } }

		[Filter(FilterColumn = "vazbaHistorieOdpisu_pumpovano")]
		public GValueFilter<GInt16> FilterVazbaHistorieOdpisuPumpovano { get { return m_FilterVazbaHistorieOdpisuPumpovano; } set { m_FilterVazbaHistorieOdpisuPumpovano = GAppLogicClient.CheckNullFilter(value); } }

		protected virtual GFilter<FilterEkosuus>[] GetFilters()
		{
			return new GFilter<FilterEkosuus>[] 
				{
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.ico, FilterIco),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.ucs, FilterUcs),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.uus, FilterUus),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.aktivita, FilterAktivita),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.poznamka, FilterPoznamka),
					new GFilter<FilterEkosuus, GDate>(FilterEkosuus.dat_od, FilterDatOd),
					new GFilter<FilterEkosuus, GDate>(FilterEkosuus.dat_do, FilterDatDo),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.nazev, FilterNazev),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.zkratka, FilterZkratka),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.ixs_su, FilterIxsSu),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.ixs_esu, FilterIxsEsu),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.rok_od, FilterRokOd),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.rok_do, FilterRokDo),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.akt_prohl, FilterAktProhl),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.rezim_fin, FilterRezimFin),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.nazev_su, FilterNazevSu),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.esu_txt, FilterEsuTxt),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.ekovfus_ixs_fun, FilterEkovfusIxsFun),
					new GFilter<FilterEkosuus, GString>(FilterEkosuus.vazbaNksNaEkovnus, FilterVazbaNksNaEkovnus),
					new GFilter<FilterEkosuus, GEkoDate>(FilterEkosuus.vazbaNksNaEkovnus_rokmes_od, FilterVazbaNksNaEkovnusRokmesOd),
					new GFilter<FilterEkosuus, GEkoDate>(FilterEkosuus.vazbaNksNaEkovnus_rokmes_do, FilterVazbaNksNaEkovnusRokmesDo),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.vazbaHistorieOdpisu_rokobd, FilterVazbaHistorieOdpisuRokobd),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.vazbaHistorieOdpisu_mesobd, FilterVazbaHistorieOdpisuMesobd),
					new GFilter<FilterEkosuus, GInt16>(FilterEkosuus.vazbaHistorieOdpisu_pumpovano, FilterVazbaHistorieOdpisuPumpovano),
				};
		}
		#endregion

		#region Načítání dat
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterEkosuus>> r = new GAppLogicDataRequest<GFilter<FilterEkosuus>>();

			r.Filters = GetFilters();

			return r;
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GEkosuusDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosuus>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEkosuus>.JoinFilters(GetFilters(), filters));
		}
			
		protected virtual GEkosuusDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosuus>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkosuus>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosuus>> c)
		{
			GEkosuusDataSet.SeznamDataTable r = ReadDbDataFiltered(c.Filters);

			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(r));
		}

		protected override void InternalSetData(DataRow row)
		{
			GEkosuusDataSet.SeznamRow r = (GEkosuusDataSet.SeznamRow)row;
			Data.ico = r.ico.Trimmed;
			Data.ucs = r.ucs.Trimmed;
			Data.uus = r.uus.Trimmed;
			Data.zkratka = r.zkratka.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.rok_od = r.rok_od;
			Data.rok_do = r.rok_do;
			Data.poznamka = r.poznamka.Trimmed;
			Data.aktivita = r.aktivita;
			Data.dat_od = r.dat_od;
			Data.dat_do = r.dat_do;
			Data.ixs_su = r.ixs_su.Trimmed;
			Data.ixs_esu = r.ixs_esu.Trimmed;
			Data.akt_prohl = r.akt_prohl;
			Data.rezim_fin = r.rezim_fin;
			Data.nazev_su = r.nazev_su.Trimmed;
			Data.esu_txt = r.esu_txt.Trimmed;
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		#endregion

		#region Práce s daty

		public void CopyFrom(GReaderEkosuus from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ico, GString ucs, GString uus, GString zkratka, GString nazev, GInt16 rok_od, GInt16 rok_do, GString poznamka, GInt16 aktivita, GDate dat_od, GDate dat_do, GString ixs_su, GString ixs_esu, GInt16 akt_prohl, GInt16 rezim_fin, GString nazev_su, GString esu_txt)
		{
			if (ico == null || ico.IsNull)
			{
				Clear();
				return false;
			}

			if (ucs == null || ucs.IsNull)
			{
				Clear();
				return false;
			}

			if (uus == null || uus.IsNull)
			{
				Clear();
				return false;
			}

			Data.ico = ico;
			Data.ucs = ucs;
			Data.uus = uus;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.rok_od = rok_od;
			Data.rok_do = rok_do;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.ixs_su = ixs_su;
			Data.ixs_esu = ixs_esu;
			Data.akt_prohl = akt_prohl;
			Data.rezim_fin = rezim_fin;
			Data.nazev_su = nazev_su;
			Data.esu_txt = esu_txt;
			m_bDataValid = true;
			
			return true;
		}

		public bool SetValidData(GString ico, GString ucs, GString uus)
		{
			if (ico == null || ico.IsNull)
			{
				Clear();
				return false;
			}

			if (ucs == null || ucs.IsNull)
			{
				Clear();
				return false;
			}

			if (uus == null || uus.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && ico.Equals(Data.ico) && ucs.Equals(Data.ucs) && uus.Equals(Data.uus))
				return true;

			GEkosuusDataSet.SeznamDataTable dt = 
				ReadDbDataFiltered(
					new GFilter<FilterEkosuus> (FilterEkosuus.ico, ico),
					new GFilter<FilterEkosuus> (FilterEkosuus.ucs, ucs),
					new GFilter<FilterEkosuus> (FilterEkosuus.uus, uus)
				);

			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]), GString.Parse(keys[2]));
		}
		
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ico, o.ucs, o.uus);
			return Data;
		}
		#endregion

		#region Operace
		[PropagateAttribute()]
		public GString NazevUus(GString ico, GString ucs, GString uus)
		{
			return Reader.NazevUus(ico, ucs, uus);
		}
		#endregion
	}
}
