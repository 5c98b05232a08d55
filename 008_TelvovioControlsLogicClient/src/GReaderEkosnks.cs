using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGEkosnks),typeof(GEkosnksDataSet.SeznamDataTable),typeof(FilterEkosnks))]
	[Field("ico", 31850009, 70, IsKey = true)]
	[Field("nks", 31850029, 70, IsKey = true)]
	[Field("nazev", 31850004, 120)]
	[Field("zkratka")]
	[Field("lic")]
	[Field("aktivita")]
	[Field("poznamka")]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("ixs_esu")]
	[Field("akt_prohl")]
	[Field("rezim_fin")]
	[Filter("ico")]
	[Dependancy("ico", typeof(GReaderEkosico), ExtField="ico", MyFilter="ico")]
	[Dependancy("rar", typeof(GReaderEkosrar), ExtField="ico", MyFilter="ico")]
	[Filter("nks")]
	[Filter("lic")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("poznamka")]
	[Filter("dat_od")]
	[Filter("dat_do")]
	[Filter("rok_od")]
	[Filter("rok_do")]
	[Filter("nazev")]
	[Filter("zkratka")]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[Filter("ixs_esu")]
	[Filter("akt_prohl")]
	[Filter("vazbaNksNaFunkci", FilterType = typeof(GString), IsValueFilter = true)]
	[Filter("vazbaUcsNaEkovnks", FilterType = typeof(GString), IsValueFilter = true)]
	[Filter("vazbaIcoNaEkovnks", FilterType = typeof(GString), IsValueFilter = true)]
	[Filter("rezim_fin")]
	[Filter("rezim_uct", FilterType = typeof(GString))]
	public class GReaderEkosnks : GDataReader, ELDENIAClientGenerator482
	{		
		#region constructors
		public GReaderEkosnks(GUserProcess userProcess) : base(userProcess) {}
		#endregion

		public override object GetDto()
		{
			return Data;
		}

		#region reader
		protected virtual IGEkosnks Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGEkosnks)UserProcess.CreateObject(typeof(IGEkosnks));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		private IGEkosnks m_Reader;
		
		#endregion

		#region dependancies
		[Dependancy(ExtField = "ico", MyFilter = "ico")]
		public GReaderEkosico DependancyIco;

		[Dependancy(ExtField = "ico", MyFilter = "ico")]
		public GReaderEkosrar DependancyRar;
		#endregion
		
		#region data settings
		[Field(IsKey = true)]
		public GString Ico
		{
			get { return GString.Parse(Data.ico, 10, true); }
		}

		[Field(IsKey = true)]
		public GString Nks
		{
			get { return GString.Parse(Data.nks, 12, true); }
		}

		[Field]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 60, true); }
		}
		
		[Field]
		public GString Zkratka
		{
			get { return GString.Parse(Data.zkratka, 20, true); }
		}
		
		[Field]
		public GString Lic
		{
			get { return GString.Parse(Data.lic, 4, true); }
		}
		
		[Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}
		
		[Field]
		public GString Poznamka
		{
			get { return GString.Parse(Data.poznamka, 50, true); }
		}
		
		[Field]
		public GDate DatOd
		{
			get { return GDate.Parse(Data.dat_od, true); }
		}
		
		[Field]
		public GDate DatDo
		{
			get { return GDate.Parse(Data.dat_do, true); }
		}
		
		[Field]
		public GDate DatZmena
		{
			get { return GDate.Parse(Data.dat_zmena, true); }
		}
		
		[Field]
		public GString ZmenuProv
		{
			get { return GString.Parse(Data.zmenu_prov, 12, true); }
		}
		
		[Field]
		public GString IxsEsu
		{
			get { return GString.Parse(Data.ixs_esu, 12, true); }
		}
		
		[Field]
		public GInt16 AktProhl
		{
			get { return GInt16.Parse(Data.akt_prohl, true); }
		}
		
		[Field]
		public GInt16 RezimFin
		{
			get { return GInt16.Parse(Data.rezim_fin, true); }
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion	
	

		#region filters
		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
		  	get {return m_FilterIco;}
			set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "nks")]
		public GBaseFilter<GString> FilterNks
		{
		  	get {return m_FilterNks;}
			set { m_FilterNks = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "lic")]
		public GBaseFilter<GString> FilterLic
		{
		  	get {return m_FilterLic;}
			set { m_FilterLic = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
		  	get {return m_FilterAktivita;}
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
		  	get {return m_FilterPoznamka;}
			set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "dat_od")]
		public GBaseFilter<GDate> FilterDatOd
		{
		  	get {return m_FilterDatOd;}
			set { m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "dat_do")]
		public GBaseFilter<GDate> FilterDatDo
		{
		  	get {return m_FilterDatDo;}
			set { m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "rok_od")]
		public GBaseFilter<GInt16> FilterRokOd
		{
		  	get {return m_FilterRokOd;}
			set { m_FilterRokOd = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "rok_do")]
		public GBaseFilter<GInt16> FilterRokDo
		{
		  	get {return m_FilterRokDo;}
			set { m_FilterRokDo = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
		  	get {return m_FilterNazev;}
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
		  	get {return m_FilterZkratka;}
			set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDate> FilterDatZmena
		{
		  	get {return m_FilterDatZmena;}
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
		  	get {return m_FilterZmenuProv;}
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu
		{
		  	get {return m_FilterIxsEsu;}
			set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "akt_prohl")]
		public GBaseFilter<GInt16> FilterAktProhl
		{
		  	get {return m_FilterAktProhl;}
			set { m_FilterAktProhl = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "vazbaNksNaFunkci")]
		public GValueFilter<GString> FilterVazbaNksNaFunkci
		{
		  	get {return m_FilterVazbaNksNaFunkci;}
			set { m_FilterVazbaNksNaFunkci = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "vazbaUcsNaEkovnks")]
		public GValueFilter<GString> FilterVazbaUcsNaEkovnks
		{
		  	get {return m_FilterVazbaUcsNaEkovnks;}
			set { m_FilterVazbaUcsNaEkovnks = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "vazbaIcoNaEkovnks")]
		public GValueFilter<GString> FilterVazbaIcoNaEkovnks
		{
		  	get {return m_FilterVazbaIcoNaEkovnks;}
			set { m_FilterVazbaIcoNaEkovnks = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "rezim_fin")]
		public GBaseFilter<GInt16> FilterRezimFin
		{
		  	get {return m_FilterRezimFin;}
			set { m_FilterRezimFin = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "rezim_uct")]
		public GBaseFilter<GString> FilterRezimUct
		{
		  	get {return m_FilterRezimUct;}
			set { m_FilterRezimUct = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();		
		private GBaseFilter<GString> m_FilterNks = new GBaseFilter<GString>();		
		private GBaseFilter<GString> m_FilterLic = new GBaseFilter<GString>();		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);		
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();		
		private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();		
		private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();		
		private GBaseFilter<GInt16> m_FilterRokOd = new GBaseFilter<GInt16>();		
		private GBaseFilter<GInt16> m_FilterRokDo = new GBaseFilter<GInt16>();		
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();		
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();		
		private GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();		
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();		
		private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();		
		private GBaseFilter<GInt16> m_FilterAktProhl = new GBaseFilter<GInt16>();		
		private GValueFilter<GString> m_FilterVazbaNksNaFunkci = new GValueFilter<GString>();		
		private GValueFilter<GString> m_FilterVazbaUcsNaEkovnks = new GValueFilter<GString>();		
		private GValueFilter<GString> m_FilterVazbaIcoNaEkovnks = new GValueFilter<GString>();		
		private GBaseFilter<GInt16> m_FilterRezimFin = new GBaseFilter<GInt16>();		
		private GBaseFilter<GString> m_FilterRezimUct = new GBaseFilter<GString>();
		#endregion
		
		#region select
		protected virtual GFilter<FilterEkosnks>[] GetFilters()
		{
			return new GFilter<FilterEkosnks>[] {
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.ico, FilterIco),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.nks, FilterNks),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.lic, FilterLic),
				new GFilter<FilterEkosnks, GInt16>(FilterEkosnks.aktivita, FilterAktivita),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.poznamka, FilterPoznamka),
				new GFilter<FilterEkosnks, GDate>(FilterEkosnks.dat_od, FilterDatOd),
				new GFilter<FilterEkosnks, GDate>(FilterEkosnks.dat_do, FilterDatDo),
				new GFilter<FilterEkosnks, GInt16>(FilterEkosnks.rok_od, FilterRokOd),
				new GFilter<FilterEkosnks, GInt16>(FilterEkosnks.rok_do, FilterRokDo),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.nazev, FilterNazev),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.zkratka, FilterZkratka),
				new GFilter<FilterEkosnks, GDate>(FilterEkosnks.dat_zmena, FilterDatZmena),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.zmenu_prov, FilterZmenuProv),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.ixs_esu, FilterIxsEsu),
				new GFilter<FilterEkosnks, GInt16>(FilterEkosnks.akt_prohl, FilterAktProhl),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.vazbaNksNaFunkci, FilterVazbaNksNaFunkci),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.vazbaUcsNaEkovnks, FilterVazbaUcsNaEkovnks),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.vazbaIcoNaEkovnks, FilterVazbaIcoNaEkovnks),
				new GFilter<FilterEkosnks, GInt16>(FilterEkosnks.rezim_fin, FilterRezimFin),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.rezim_uct, FilterRezimUct),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.ico, DependancyIco != null && DependancyIco.DataValid ? new GBaseFilter<GString>(DependancyIco.Ico) : new GBaseFilter<GString>()),
				new GFilter<FilterEkosnks, GString>(FilterEkosnks.ico, DependancyRar != null && DependancyRar.DataValid ? new GBaseFilter<GString>(DependancyRar.Ico) : new GBaseFilter<GString>()),
			};
		}		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkosnks>>() { Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}	
		public GEkosnksDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosnks>[] filters)
		{	
			return ReadDbDataFiltered(GFilter<FilterEkosnks>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GEkosnksDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosnks>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkosnks>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosnks>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			GEkosnksDataSet.SeznamRow r = (GEkosnksDataSet.SeznamRow) row;
			Data.ico = r.ico.Trimmed;
			Data.nks = r.nks.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.zkratka = r.zkratka.Trimmed;
			Data.lic = r.lic.Trimmed;
			Data.aktivita = r.aktivita;
			Data.poznamka = r.poznamka.Trimmed;
			Data.dat_od = r.dat_od;
			Data.dat_do = r.dat_do;
			Data.dat_zmena = r.dat_zmena;
			Data.zmenu_prov = r.zmenu_prov.Trimmed;
			Data.ixs_esu = r.ixs_esu.Trimmed;
			Data.akt_prohl = r.akt_prohl;
			Data.rezim_fin = r.rezim_fin;
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
	
		public void CopyFrom(GReaderEkosnks from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}		
		public bool SetValidData(GString ico, GString nks, GString nazev, GString zkratka, GString lic, GInt16 aktivita, GString poznamka, GDate dat_od, GDate dat_do, GDate dat_zmena, GString zmenu_prov, GString ixs_esu, GInt16 akt_prohl, GInt16 rezim_fin)
		{
			if (ico == null || ico.IsNull)
			{
				Clear();
				return false;
			}
			if (nks == null || nks.IsNull)
			{
				Clear();
				return false;
			}
			Data.ico = ico;
			Data.nks = nks;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.lic = lic;
			Data.aktivita = aktivita;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.ixs_esu = ixs_esu;
			Data.akt_prohl = akt_prohl;
			Data.rezim_fin = rezim_fin;
			m_bDataValid = true;
			return true;
		}		
		public bool SetValidData(GString ico, GString nks)
		{
			if (ico == null || ico.IsNull)
			{
				Clear();
				return false;
			}
			if (nks == null || nks.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ico.Equals(Data.ico) && nks.Equals(Data.nks))
				return true;
			GEkosnksDataSet.SeznamDataTable tab = ReadDbDataFiltered(new GFilter<FilterEkosnks>(FilterEkosnks.ico, ico), new GFilter<FilterEkosnks>(FilterEkosnks.nks, nks));
			return SetValidData(tab);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GString.Parse(keys[0]), 
				GString.Parse(keys[1]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ico, o.nks);
			return Data;
		}
		#endregion

		#region Dto

			public class Dto : IGDtoWithCompositeKey
		{
			[GKey]
			public GString ico;
			[GKey(Order=1)]
			public GString nks;
			public GString nazev;
			public GString zkratka;
			public GString lic;
			public GInt16 aktivita;
			public GString poznamka;
			public GDate dat_od;
			public GDate dat_do;
			public GDate dat_zmena;
			public GString zmenu_prov;
			public GString ixs_esu;
			public GInt16 akt_prohl;
			public GInt16 rezim_fin;
		}

		public Dto Data = new Dto();
		#endregion

		#region Propagation methodes
		
		[Propagate]
		public GString NazevNks( GString ico, GString nks )
		{
			return Reader.NazevNks(ico, nks);
		}
		
		[Propagate]
		public GInt16 GetRezimFin( GString ico, GString ucs, GString nks, GInt16 rok )
		{
			if (!RezimFin.IsNull
				&& Ico == ico
				&& FilterVazbaUcsNaEkovnks.ContainsValue(ucs)
				&& Nks == nks
				&& FilterRokOd.ContainsValue(rok)
				&& FilterRokDo.ContainsValue(rok))
				return RezimFin;
			else
				return Reader.RezimFin(ico, ucs, nks, rok);
		}
		#endregion

	}
}
