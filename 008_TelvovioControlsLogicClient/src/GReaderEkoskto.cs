#pragma warning disable CS0109
namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationClient;
	//using Telvovio.Ginis.DbModel.Model; // namespace declared by no part
	using Telvovio.ControlsLogic.Interface;
	using Str = Telvovio.General.GString;

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSource(typeof(IGEkoskto), typeof(GEkosktoDataSet.SeznamDataTable), typeof(FilterEkoskto))]
	[GDataReader.Field("ixs_kto", IsKey = true)]
	[GDataReader.Field("nazev", 31850004, 200)]
	[GDataReader.Field("zkratka")]
	[GDataReader.Field("poznamka")]
	[GDataReader.Field("typ_ose_txt", 31850133, 100)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("dat_zmena")]
	[GDataReader.Field("zmenu_prov")]
	[GDataReader.Field("rokmes_od")]
	[GDataReader.Field("rokmes_do")]
	[GDataReader.Filter("ixs_kto")]
	[GDataReader.Filter("ixs_kto", FilterField = "IxsKto2")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("zkratka")]
	[GDataReader.Filter("poznamka")]
	[GDataReader.Filter("typ_ose_txt")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GDataReader.Filter("dat_zmena")]
	[GDataReader.Filter("zmenu_prov")]
	[GDataReader.Filter("rokmes_od")]
	[GDataReader.Filter("rokmes_do")]
	[GDataReader.Filter("typ_ose_ks", FilterType = typeof(GString), FilterField = "TypOseKs")]
	public partial class GReaderEkoskto : GDataReader, ELDENIAClientGenerator482
	{
		private IGEkoskto m_Reader;
		protected virtual IGEkoskto Reader 
		{ 
			get 
			{ 
				if (m_Reader == null) 
				{ 
					m_Reader = (IGEkoskto)UserProcess.CreateObject(typeof(IGEkoskto)); 
				} 
				return m_Reader; 
			} 
			set { m_Reader = value; } 
		}

		public Dto        Data = new Dto();

		public GReaderEkoskto(GUserProcess userProcess) : base(userProcess) 
		{
		}
		
		public override object GetDto() 
		{
			return Data;
		}

		#region Public Properties

		[Field(IsKey = true)]
		public GString IxsKto 
		{ 
			get { return GString.Parse(Data.ixs_kto,12,true); } 
		}
		
		[Field]
		public GString Nazev 
		{ 
			get { return GString.Parse(Data.nazev,50,true); } 
		}
		
		[Field]
		public GString Zkratka 
		{ 
			get { return GString.Parse(Data.zkratka,16,true); } 
		}
		
		[Field]
		public GString Poznamka 
		{ 
			get { return GString.Parse(Data.poznamka,50,true); } 
		}
		
		[Field]
		public GString TypOseTxt 
		{ 
			get { return GString.Parse(Data.typ_ose_txt,50,true); } 
		}
		
		[Field]
		public GInt16 Aktivita 
		{ 
			get { return GInt16.Parse(Data.aktivita,true); } 
		}
		
		[Field]
		public GDate DatZmena 
		{ 
			get { return GDate.Parse(Data.dat_zmena,true); } 
		}
		
		[Field]
		public GString ZmenuProv 
		{ 
			get { return GString.Parse(Data.zmenu_prov,12,true); } 
		}
		
		[Field]
		public GString RokmesOd 
		{ 
			get { return GString.Parse(Data.rokmes_od,6,true); } 
		}
		
		[Field]
		public GString RokmesDo 
		{ 
			get { return GString.Parse(Data.rokmes_do,6,true); } 
		}
		
		#endregion
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		#region Public Filter Properties
		private GBaseFilter<GString> m_FilterIxsKto = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_kto")]
		public GBaseFilter<GString> FilterIxsKto
		{ 
			get { return m_FilterIxsKto; } 
			set { m_FilterIxsKto = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterIxsKto2 = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_kto")]
		public GBaseFilter<GString> FilterIxsKto2
		{ 
			get { return m_FilterIxsKto2; } 
			set { m_FilterIxsKto2 = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{ 
			get { return m_FilterNazev; } 
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{ 
			get { return m_FilterZkratka; } 
			set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{ 
			get { return m_FilterPoznamka; } 
			set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterTypOseTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "typ_ose_txt")]
		public GBaseFilter<GString> FilterTypOseTxt
		{ 
			get { return m_FilterTypOseTxt; } 
			set { m_FilterTypOseTxt = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{ 
			get { return m_FilterAktivita; } 
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDate> FilterDatZmena
		{ 
			get { return m_FilterDatZmena; } 
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{ 
			get { return m_FilterZmenuProv; } 
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterRokmesOd = new GBaseFilter<GString>();
		[Filter(FilterColumn = "rokmes_od")]
		public GBaseFilter<GString> FilterRokmesOd
		{ 
			get { return m_FilterRokmesOd; } 
			set { m_FilterRokmesOd = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterRokmesDo = new GBaseFilter<GString>();
		[Filter(FilterColumn = "rokmes_do")]
		public GBaseFilter<GString> FilterRokmesDo
		{ 
			get { return m_FilterRokmesDo; } 
			set { m_FilterRokmesDo = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		private GBaseFilter<GString> m_FilterTypOseKs= new GBaseFilter<GString>();
		[Filter(FilterColumn = "typ_ose_ks")]
		public GBaseFilter<GString> FilterTypOseKs
		{ 
			get { return m_FilterTypOseKs; } 
			set { m_FilterTypOseKs = GAppLogicClient.CheckNullFilter(value);} 
		} 
		
		#endregion

		#region Server connection
		protected virtual GFilter<FilterEkoskto>[] GetFilters()
		{
			return new GFilter<FilterEkoskto>[] {
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.ixs_kto, FilterIxsKto),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.ixs_kto, FilterIxsKto2),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.nazev, FilterNazev),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.zkratka, FilterZkratka),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.poznamka, FilterPoznamka),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.typ_ose_txt, FilterTypOseTxt),
				new GFilter<FilterEkoskto,GInt16>(FilterEkoskto.aktivita, FilterAktivita),
				new GFilter<FilterEkoskto,GDate>(FilterEkoskto.dat_zmena, FilterDatZmena),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.zmenu_prov, FilterZmenuProv),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.rokmes_od, FilterRokmesOd),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.rokmes_do, FilterRokmesDo),
				new GFilter<FilterEkoskto,GString>(FilterEkoskto.typ_ose_ks, FilterTypOseKs),
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterEkoskto>> request = new GAppLogicDataRequest<GFilter<FilterEkoskto>>();
			request.Filters = GetFilters();
			return request;
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// Příkaz pro načtení záznamu z databáze
		public GEkosktoDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoskto>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEkoskto>.JoinFilters(GetFilters(), filters));
		}
		
		/// Příkaz pro načtení záznamů z databáze vyhovujících filtrům
		protected virtual GEkosktoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoskto>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData( filters.Shrink() );
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkoskto>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoskto>> c)
		{
			GAppLogicData<Dto> response = new GAppLogicData<Dto>( c, ReadDbDataFiltered( c.Filters ).ToDtoList<Dto>() );
			return response;
		}
		#endregion

		protected override void InternalSetData(DataRow row)
		{
			GEkosktoDataSet.SeznamRow row2 = (GEkosktoDataSet.SeznamRow)row;

			Data.ixs_kto = row2.ixs_kto.Trimmed;
			Data.nazev = row2.nazev.Trimmed;
			Data.zkratka = row2.zkratka.Trimmed;
			Data.poznamka = row2.poznamka.Trimmed;
			Data.typ_ose_txt = row2.typ_ose_txt.Trimmed;
			Data.aktivita = row2.aktivita;
			Data.dat_zmena = row2.dat_zmena;
			Data.zmenu_prov = row2.zmenu_prov.Trimmed;
			Data.rokmes_od = row2.rokmes_od.Trimmed;
			Data.rokmes_do = row2.rokmes_do.Trimmed;
		}

		#region Operations

		public void CopyFrom( GReaderEkoskto from )
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// Načte uložená data
		public bool SetValidData( GString ixs_kto, GString nazev, GString zkratka, GString poznamka, GString typ_ose_txt, GInt16 aktivita, GDate dat_zmena, GString zmenu_prov, GString rokmes_od, GString rokmes_do)
		{
			if (ixs_kto==null || ixs_kto.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_kto = ixs_kto;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.poznamka = poznamka;
			Data.typ_ose_txt = typ_ose_txt;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.rokmes_od = rokmes_od;
			Data.rokmes_do = rokmes_do;
			m_bDataValid = true;
			return true;
		}
		
		/// Načte uložená data
		public bool SetValidData( GString ixs_kto)
		{
			if (ixs_kto==null || ixs_kto.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_kto.Equals(Data.ixs_kto))
			{
				// data jsou načtena
				return true;
			}
			GEkosktoDataSet.SeznamDataTable table = ReadDbDataFiltered( new GFilter<FilterEkoskto>(FilterEkoskto.ixs_kto, ixs_kto) );
			return SetValidData(table);
		}

		/// Načte uložená data v předaném poli
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		#endregion

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_kto); // All keyfields undefined => reset
			return Data;
		}
	}
}
#pragma warning restore CS0109
