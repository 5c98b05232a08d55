namespace Telvovio.ControlsLogic.Client
{
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Newtonsoft.Json;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.ControlsLogic.Interface;
	
	
	/// <summary>
	/// Použití: ReturnedReaderName.Data.OutputField1, ReturnedReaderName.Data.OutputField2
	/// </summary>
	[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflsssa), 
	            typeof(Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable), 
	            typeof(Telvovio.ControlsLogic.Interface.FilterWflsssa))]
	
	[Field("ixs_ssa", IsKey=true, HeaderTextRes=31850362, Width=100)]
	[Field("nazev", 31850270, 100)]
	[Field("krg_rsp_txt", 31850363, 100)]
	[Field("ktg_typ_txt", 31850364, 100)]
	[Field("ico")]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("sch_wfl_typ")]
	[Field("rezim_sch")]
	[Field("dnu_celk")]
	[Field("id_def_wwf")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("krg_rsp")]
	[Field("podminka")]
	[Field("podminka_txt")]
	
	[Filter("ixs_ssa")]
	[Filter("nazev")]
	[Filter("ico")]
	[Filter("dat_od")]
	[Filter("dat_do")]
	[Filter("sch_wfl_typ")]
	[Filter("rezim_sch")]
	[Filter("dnu_celk")]
	[Filter("id_def_wwf")]
	[Filter("aktivita", DefaultValue=100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[Filter("krg_rsp")]
	[Filter("ktg_typ", FilterType=typeof(Telvovio.General.GInt16))]
	[Filter("ixs_typ", FilterType=typeof(Telvovio.General.GString))]
	[Filter("ObsahujeAlgoritmySchvalovacihoProcesu", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=false)]
	[Filter("DleFunSPovolenouRoliNaSablone", FilterType=typeof(Telvovio.General.GString), IsValueFilter=true)]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	
	/// <summary>Seznam schvalovacích profilů</summary>
	public class GReaderWflsssa: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		#region Data (DTO)

		[Propagate]
		public Dictionary<string, IGDbType> UdajePrimarnihoDokladu
		{
			get => m_UdajePrimarnihoDokladu;
			set => m_UdajePrimarnihoDokladu = value;
		}

		[JsonProperty]
		[Propagate]
		public Dictionary<string, UdajePrimarnihoDokladuWKParseDto> UdajePrimarnihoDokladuWK
		{
			get => m_UdajePrimarnihoDokladuWK;
			set => m_UdajePrimarnihoDokladuWK = value;
		}
		//vyfiltruje a znegeneruje podminku nad primárním dokladem. primární dokument je dohledávaný v systému a naplněný v UdajePrimarnihoDokladu
		protected virtual GWflsssaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsssa>[] filters)
		{
			try
			{
				OnDbReadStart();
				var filtersShrinked = filters.Shrink();
				var data = Reader.GetData(filtersShrinked);

				PocetNevyhovujiciPodmince = 0;
				
				#region HandlePodminkaWK
				if (UdajePrimarnihoDokladuWK.Count > 0)
				{

					foreach (var item in UdajePrimarnihoDokladuWK)
					{
						if (item.Value.value != null)
						{
							switch (item.Value.type)
							{
								case "GString":
									UdajePrimarnihoDokladu[item.Key] = GString.Parse(item.Value.value, true);
									break;
								case "GDecimal":
									var jstr = item.Value.value.Replace('.', ',');
									UdajePrimarnihoDokladu[item.Key] = GDecimal.Parse(jstr, true);
									break;
								case "GDateTime":
									UdajePrimarnihoDokladu[item.Key] = GDateTime.Parse(item.Value.value, true);
									break;
								case "GInt16":
									UdajePrimarnihoDokladu[item.Key] = GInt16.Parse(item.Value.value, true);
									break;
							}
						}

					}
				}
				if (UdajePrimarnihoDokladu.Count > 0 && UserProcess.TestMinDbVersion("378XXX002x39", "378XXX003T08"))
				{
					if (!filtersShrinked.Any(f => f.FilterId == FilterWflsssa.ixs_ssa))
					{
						DataTable dt = new DataTable();
						DataRow row = dt.Rows.Add();

						foreach (KeyValuePair<string, IGDbType> item in UdajePrimarnihoDokladu)
						{
							DataColumn dc = dt.Columns.Add(item.Key, GDbType.GetBaseType(item.Value.GetType()));
							row[dc] = item.Value.DbValue;
						}

						foreach (GWflsssaDataSet.SeznamRow r in data)
						{
							if (!r.podminka.IsNullOrEmpty)
							{
								try
								{
									if (!new GDataFilter((string)r.podminka).RunFilter(row))
									{
										++PocetNevyhovujiciPodmince;
										r.Delete();
									}
								}
								catch
								{
									++PocetNevyhovujiciPodmince;
									r.Delete();
								}
							}
						}

						data.AcceptChanges();
					}
				}
			
				#endregion

				return data;
			}
			finally 
			{ 
				OnDbReadEnd(); 
			}
		}
		
		/// <summary>Vlastní čtecí rutina</summary>
		protected virtual IGWflsssa Reader 
		{
			get 
			{
				if (m_Reader == null) m_Reader = (IGWflsssa)UserProcess.CreateObject(typeof(IGWflsssa));
				return m_Reader;
			}
			set => m_Reader = value;
		}
		
		private Dictionary<string, IGDbType> m_UdajePrimarnihoDokladu = new Dictionary<string, IGDbType>();
		private Dictionary<string, UdajePrimarnihoDokladuWKParseDto> m_UdajePrimarnihoDokladuWK = new Dictionary<string, UdajePrimarnihoDokladuWKParseDto>();

		private IGWflsssa m_Reader;
		
		public int PocetNevyhovujiciPodmince = 0;

		/// <summary>Výstupní pole</summary>
		public Dto Data = new Dto();
		
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterIxsSsa = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterSchWflTyp = new GBaseFilter<GInt16>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterRezimSch = new GBaseFilter<GInt16>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterDnuCelk = new GBaseFilter<GInt16>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterIdDefWwf = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		/// <summary>Filtr</summary>
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterKrgRsp = new GBaseFilter<GInt16>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
		/// <summary>Filtr</summary>
		private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
		/// <summary>Filtr</summary>
		private GValueFilter<GBoolean> m_FilterObsahujeAlgoritmySchvalovacihoProcesu = new GValueFilter<GBoolean>(false);
		/// <summary>Filtr</summary>
		private GValueFilter<GString> m_FilterDleFunSPovolenouRoliNaSablone = new GValueFilter<GString>();
		#endregion
		
        public GReaderWflsssa(GUserProcess userProcess) : base(userProcess) {}

		public override object GetDto() { return Data; }
                
		#region DataVlastnosti
		/// Vlastnost Ixs ssa
		
				
		[Field(IsKey=true)]
		public GString IxsSsa { get { return GString.Parse(Data.ixs_ssa, 12, true); } }
						
		/// <summary>Název</summary>
		/// Vlastnost Nazev
		
				
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 100, true); } }
						
		/// Vlastnost Kriterium pro spuštění schvalovacího workflow
		
				
		[Field]
		public GString KrgRspTxt { get { return GString.Parse(Data.krg_rsp_txt, 65535, true); } }
						
		/// Vlastnost Typ kategorie
		
				
		[Field]
		public GString KtgTypTxt { get { return GString.Parse(Data.ktg_typ_txt, 65535, true); } }
						
		
				
		[Field]
		public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }
						
		
				
		[Field]
		public GDate DatOd { get { return GDate.Parse(Data.dat_od, true); } }
						
		
				
		[Field]
		public GDate DatDo { get { return GDate.Parse(Data.dat_do, true); } }
						
		
				
		[Field]
		public GInt16 SchWflTyp { get { return GInt16.Parse(Data.sch_wfl_typ, true); } }
						
		
				
		[Field]
		public GInt16 RezimSch { get { return GInt16.Parse(Data.rezim_sch, true); } }
						
		/// <summary>Lhůta</summary>
		/// Vlastnost Doba v dnech, za kterou je třeba schválení dokončit
		
				
		[Field]
		public GInt16 DnuCelk { get { return GInt16.Parse(Data.dnu_celk, true); } }
						
		
				
		[Field]
		public GString IdDefWwf { get { return GString.Parse(Data.id_def_wwf, 254, true); } }
						
		/// <summary>Stav</summary>
		
				
		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
						
		
				
		[Field]
		public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }
						
		
				
		[Field]
		public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }
						
		
				
		[Field]
		public GInt16 KrgRsp { get { return GInt16.Parse(Data.krg_rsp, true); } }
		
				
		[Field]
		public GString Podminka { get { return GString.Parse(Data.podminka, 65535, true); } }
						
		
				
		[Field]
		public GString PodminkaTxt { get { return GString.Parse(Data.podminka_txt, 65535, true); } }
		#endregion
		
		#region Clear
		protected override void InternalClear() { Data = new Dto(); }
		#endregion

		#region Filtry
		/// <summary>Ixs ssa</summary>
		[Filter(FilterColumn = "ixs_ssa")]
		public GBaseFilter<GString> FilterIxsSsa { get => m_FilterIxsSsa; set => m_FilterIxsSsa = GAppLogicClient.CheckNullFilter(value); }
		/// <summary>Název</summary>
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get => m_FilterNazev; set => m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco { get => m_FilterIco; set => m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "dat_od")]
		public GBaseFilter<GDate> FilterDatOd { get => m_FilterDatOd; set => m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "dat_do")]
		public GBaseFilter<GDate> FilterDatDo { get => m_FilterDatDo; set => m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "sch_wfl_typ")]
		public GBaseFilter<GInt16> FilterSchWflTyp { get => m_FilterSchWflTyp; set => m_FilterSchWflTyp = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "rezim_sch")]
		public GBaseFilter<GInt16> FilterRezimSch { get => m_FilterRezimSch; set => m_FilterRezimSch = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "dnu_celk")]
		public GBaseFilter<GInt16> FilterDnuCelk { get => m_FilterDnuCelk; set => m_FilterDnuCelk = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "id_def_wwf")]
		public GBaseFilter<GString> FilterIdDefWwf { get => m_FilterIdDefWwf; set => m_FilterIdDefWwf = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena { get => m_FilterDatZmena; set => m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv { get => m_FilterZmenuProv; set => m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "krg_rsp")]
		public GBaseFilter<GInt16> FilterKrgRsp { get => m_FilterKrgRsp; set => m_FilterKrgRsp = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "ktg_typ")]
		public GBaseFilter<GInt16> FilterKtgTyp { get => m_FilterKtgTyp; set => m_FilterKtgTyp = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "ixs_typ")]
		public GBaseFilter<GString> FilterIxsTyp { get => m_FilterIxsTyp; set => m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "ObsahujeAlgoritmySchvalovacihoProcesu")]
		public GValueFilter<GBoolean> FilterObsahujeAlgoritmySchvalovacihoProcesu { get => m_FilterObsahujeAlgoritmySchvalovacihoProcesu; set => m_FilterObsahujeAlgoritmySchvalovacihoProcesu = GAppLogicClient.CheckNullFilter(value); }
		[Filter(FilterColumn = "DleFunSPovolenouRoliNaSablone")]
		public GValueFilter<GString> FilterDleFunSPovolenouRoliNaSablone { get => m_FilterDleFunSPovolenouRoliNaSablone; set => m_FilterDleFunSPovolenouRoliNaSablone = GAppLogicClient.CheckNullFilter(value); }
		#endregion
		
		#region Operace

		/// <summary>
		/// Nastavení filtrů pro čtení z databáze
		/// </summary>
		protected virtual GFilter<FilterWflsssa>[] GetFilters()
		{
		    return new GFilter<FilterWflsssa>[]
		    {
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.ixs_ssa, FilterIxsSsa),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.nazev, FilterNazev),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.ico, FilterIco),
		        new GFilter<FilterWflsssa, GDate>(FilterWflsssa.dat_od, FilterDatOd),
		        new GFilter<FilterWflsssa, GDate>(FilterWflsssa.dat_do, FilterDatDo),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.sch_wfl_typ, FilterSchWflTyp),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.rezim_sch, FilterRezimSch),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.dnu_celk, FilterDnuCelk),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.id_def_wwf, FilterIdDefWwf),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.aktivita, FilterAktivita),
		        new GFilter<FilterWflsssa, GDateTime>(FilterWflsssa.dat_zmena, FilterDatZmena),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.zmenu_prov, FilterZmenuProv),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.krg_rsp, FilterKrgRsp),
		        new GFilter<FilterWflsssa, GInt16>(FilterWflsssa.ktg_typ, FilterKtgTyp),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.ixs_typ, FilterIxsTyp),
		        new GFilter<FilterWflsssa, GBoolean>(FilterWflsssa.ObsahujeAlgoritmySchvalovacihoProcesu, FilterObsahujeAlgoritmySchvalovacihoProcesu),
		        new GFilter<FilterWflsssa, GString>(FilterWflsssa.DleFunSPovolenouRoliNaSablone, FilterDleFunSPovolenouRoliNaSablone),
		    };
		}
		
		/// <summary>
		/// Aktuální nastavení filtrů pro čtení z databáze
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
		    return new GAppLogicDataRequest<GFilter<FilterWflsssa>> { Filters = GetFilters() };
		}

		/// <summary>
		/// Provádí čtení dat z databáze dle aktuálního nastavení filtrů
		/// </summary>
		protected override DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Lokální čtení dat z databáze
		/// </summary>
		public GWflsssaDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsssa>[] filters)
		{
		    return ReadDbDataFiltered(GFilter<FilterWflsssa>.JoinFilters(GetFilters(), filters));
		}

		
		/// <summary>
		/// Vzdálené provedení čtení dat z databáze
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
		    return ReadData((GAppLogicDataRequest<GFilter<FilterWflsssa>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsssa>> c)
		{
		    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		
		/// <summary>
		/// Nastaví výstupní pole z datového řádku
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
		    var or = (GWflsssaDataSet.SeznamRow)row;
		
		    Data.ixs_ssa = or.ixs_ssa.Trimmed;
		    Data.nazev = or.nazev.Trimmed;
		    Data.krg_rsp_txt = or.krg_rsp_txt.Trimmed;
		    Data.ktg_typ_txt = or.ktg_typ_txt.Trimmed;
		    Data.ico = or.ico.Trimmed;
		    Data.dat_od = or.dat_od;
		    Data.dat_do = or.dat_do;
		    Data.sch_wfl_typ = or.sch_wfl_typ;
		    Data.rezim_sch = or.rezim_sch;
		    Data.dnu_celk = or.dnu_celk;
		    Data.id_def_wwf = or.id_def_wwf.Trimmed;
		    Data.aktivita = or.aktivita;
		    Data.dat_zmena = or.dat_zmena;
		    Data.zmenu_prov = or.zmenu_prov.Trimmed;
		    Data.krg_rsp = or.krg_rsp;
		    Data.podminka = or.podminka.Trimmed;
		    Data.podminka_txt = or.podminka_txt.Trimmed;
		}

		/// <summary>
		/// Přepíše stav tohoto readeru zadanými daty z druhého readeru stejného typu
		/// </summary>
		public void CopyFrom(GReaderWflsssa from)
		{
		    Data = GDtoConverter.DeepClone(from.Data);
		    m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Nastaví nového výstupové hodnoty
		/// </summary>
		public bool SetValidData(
		    GString ixs_ssa, 
		    GString nazev, 
		    GString krg_rsp_txt, 
		    GString ktg_typ_txt, 
		    GString ico, 
		    GDate dat_od, 
		    GDate dat_do, 
		    GInt16 sch_wfl_typ, 
		    GInt16 rezim_sch, 
		    GInt16 dnu_celk, 
		    GString id_def_wwf, 
		    GInt16 aktivita, 
		    GDateTime dat_zmena, 
		    GString zmenu_prov, 
		    GInt16 krg_rsp, 
		    GString podminka, 
		    GString podminka_txt
		)
		{
		    if (ixs_ssa == null || ixs_ssa.IsNull) { Clear(); return false; }
		
		    Data.ixs_ssa = ixs_ssa;
		    Data.nazev = nazev;
		    Data.krg_rsp_txt = krg_rsp_txt;
		    Data.ktg_typ_txt = ktg_typ_txt;
		    Data.ico = ico;
		    Data.dat_od = dat_od;
		    Data.dat_do = dat_do;
		    Data.sch_wfl_typ = sch_wfl_typ;
		    Data.rezim_sch = rezim_sch;
		    Data.dnu_celk = dnu_celk;
		    Data.id_def_wwf = id_def_wwf;
		    Data.aktivita = aktivita;
		    Data.dat_zmena = dat_zmena;
		    Data.zmenu_prov = zmenu_prov;
		    Data.krg_rsp = krg_rsp;
		    Data.podminka = podminka;
		    Data.podminka_txt = podminka_txt;
		    m_bDataValid = true;
		
		    return true;
		}
		
		/// <summary>
		/// Nastaví nového výstupové hodnoty
		/// </summary>
		public bool SetValidData(GString ixs_ssa)
		{
		    if (ixs_ssa == null || ixs_ssa.IsNull) { Clear(); return false; }
		    if (DataValid && ixs_ssa.Equals(Data.ixs_ssa)) return true;
		
		    var temp = (GReaderWflsssa)MemberwiseClone();
		    var data = temp.ReadDbDataFiltered(new GFilter<FilterWflsssa>(FilterWflsssa.ixs_ssa, ixs_ssa));
		
		    return SetValidData(data);
		}
		
		/// <summary>
		/// Nastaví nová data z klíčových hodnot
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
		    SetValidData(GString.Parse(keys[0]));
		}
		#endregion
		
		#region Verify
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		
		public virtual Dto Verify(Dto o)
		{
		    SetValidData(o.ixs_ssa);
		    return Data;
		}
		#endregion
		
		#region Dto
		
		public class Dto : IGDto
		{
			/// Vlastnost Ixs ssa
			[GKey]	
			public GString ixs_ssa;
			/// <summary>Název</summary>
			/// Vlastnost Nazev
			public GString nazev;
			/// Vlastnost Kriterium pro spuštění schvalovacího workflow
			public GString krg_rsp_txt;
			/// Vlastnost Typ kategorie
			public GString ktg_typ_txt;
			public GString ico;
			public GDate dat_od;
			public GDate dat_do;
			public GInt16 sch_wfl_typ;
			public GInt16 rezim_sch;
			/// <summary>Lhůta</summary>
			/// Vlastnost Doba v dnech, za kterou je třeba schválení dokončit
			public GInt16 dnu_celk;
			public GString id_def_wwf;
			/// <summary>Stav</summary>
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GInt16 krg_rsp;
			public GString podminka;
			public GString podminka_txt;
		}
		#endregion
	}
}
