namespace Telvovio.ControlsLogic.Client
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General.GeneratedBy;

	
	/// <summary>
	/// Telvovio Application Logic Client - Ukládací objekt - DataReader pro tabulku Wflaprj
	/// </summary>
	/// <remarks>
	/// Tabulka s globálními parametry pro adresu odesílatele
	/// </remarks>
	[DataSource(typeof(IGWflaprj), typeof(GWflaprjDataSet.SeznamDataTable), typeof(FilterWflaprj))]
	[Field("typ_adr", IsKey=true)]
	[Field("zpusob_dor")]
	[Field("druh_zas")]
	[Field("komb_sluzeb")]
	[Field("def_txt", 31850259, 100)]
	[Field("gplus_poradi")]
	[Filter("ixs_fun")]
	[Filter("priz_spis")]
	[Filter("ixs_typ")]
	[Filter("typ_adr", IsValueFilter=true)]
	[Filter("zpusob_dor")]
	[Filter("druh_zas")]
	[Filter("komb_sluzeb")]
	[Filter("def_txt")]
	[Filter("gplus", FilterType=typeof(GPlusFilter<FilterWflaprj>))]
	[Filter("casove_rozmezi")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflaprj : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflaprj m_Reader;
		
		#region ====== Imp.: GReaderWflaprj::ReadData ======
		public virtual GAppLogicData<GReaderWflaprj.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflaprj>> c)
		{
			if (c != null && c.Filters?.Length > 0 && c.Filters.Contains(FilterWflaprj.casove_rozmezi) && !c.Filters.Contains(FilterWflaprj.gplus))
			{
	            for (int i = 0; i < c.Filters.Length; i++)
	            {
		            GFilter<FilterWflaprj> filter = c.Filters[i];
		            if (filter?.FilterId == FilterWflaprj.casove_rozmezi) 
		            {
			            c.Filters[i] = new GPlusWflaprjOdeslani()
			            {
				            CasoveRozliseni = c.Filters[i].HasValue ? GInt16.Parse(c.Filters[i].Values[0].ToString()) : GInt16.Null
			            };
			            break;
		            }
	            }
			}

			return new GAppLogicData<GReaderWflaprj.Dto>(c, GDtoConverter.ToDtoList<GReaderWflaprj.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected virtual IGWflaprj Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflaprj) UserProcess.CreateObject(typeof(IGWflaprj));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		#endregion ================================
		
		public GReaderWflaprj(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		#region ==== Imp.: Properties ====
		#region impl. GReaderWflaprj::Data
		public GReaderWflaprj.Dto Data = new GReaderWflaprj.Dto();
		/// <summary>
		/// DTO objekt s daty pozice v tabulce
		/// </summary>
		public class Dto : IGDto
		{
		
			#region Fields
			[GKey()]
			public GString typ_adr;
			public GInt16 zpusob_dor;
			public GInt16 druh_zas;
			public GString komb_sluzeb;
			public GString def_txt;
			public GInt32 gplus_poradi;
			#endregion
		}
		#endregion
		
		#region impl. GReaderWflaprj::TypAdr
		/// <summary>
		/// Druh adresáta<br/>
		/// Určuje druh odeslání upřednostňovanou v rámci K+V, 0-NEUREC, 1-SOUH, 2-PODEP/PODANI, 3-POZN, 4-ELDORUC, 6-FORMA_DORUC, 8-POUSTA, 27-DATOVEUCT uzavřená schránka
		/// </summary>
		[Field(IsKey=true)]
		public GString TypAdr
		{
			get
			{
				return GString.Parse((object)(Data.typ_adr), (ushort) 65535, true);
			}
		}
		#endregion
		
		#region impl. GReaderWflaprj::ZpusobDor
		/// <summary>
		/// Kód způsobu doručení z ELDORUC<br/>
		/// 0 neurčen 1 doporučeně do vlastních rukou 2 doporučeně  3 datová schránka mezi OVM a PO a OVM a FO 4 nutno dodržet lhůty  5 do vlastních rukou  6 datová schránka mezi OVM 7 datová schránka veřejná část  8 datová schránka mezi OVM (do vlastních rukou) 9 datová schránka mezi OVM (do vlastních rukou + nutno dodržet lhůty)
		/// </summary>
		[Field]
		public GInt16 ZpusobDor
		{
			get
			{
				return GInt16.Parse((object)(Data.zpusob_dor), true);
			}
		}
		#endregion
		
		#region impl. GReaderWflaprj::DruhZas
		/// <summary>
		/// Kód druhu zásilky z ELDORUC<br/>
		/// 0 neurčen 1 obyčejné 2 cenné balíky 3 cenné psaní 4 listovní zásilky  5 obyčejný balík 6 obyčejné psaní 7 cenné psaní 8 dopis prioritní 9 doporučený balík   10 dopis do země 11 balík do země 12 balík prioritní 13 doporučený balík do země prioritní 14 doporučený balík do země 15 doporučené psaní do země prioritní   16 doporučené psaní do země 17 doporučený dopis prioritní 18 doporučený dopis do země prioritní 19 doporučený dopis do země 20 cenný psaní do země prioritní   21 cenné psaní do země 22 cenný balík prioritní 23 cenný balík do země prioritní 24 cenný balík do země
		/// </summary>
		[Field]
		public GInt16 DruhZas
		{
			get
			{
				return GInt16.Parse((object)(Data.druh_zas), true);
			}
		}
		#endregion
		
		#region impl. GReaderWflaprj::KombSluzeb
		/// <summary>
		/// Kombinace služeb k zásilce
		/// </summary>
		[Field]
		public GString KombSluzeb
		{
			get
			{
				return GString.Parse((object)(Data.komb_sluzeb), (ushort) 100, true);
			}
		}
		#endregion
		
		#region impl. GReaderWflaprj::DefTxt
		/// <summary>
		/// Popis druhu adresáta
		/// </summary>
		[Field]
		public GString DefTxt
		{
			get
			{
				return GString.Parse((object)(Data.def_txt), (ushort) 150, true);
			}
		}
		#endregion
		
		#region impl. GReaderWflaprj::GplusPoradi
		[Field]
		public GInt32 GplusPoradi
		{
			get
			{
				return GInt32.Parse((object)(Data.gplus_poradi), true);
			}
		}
		#endregion
		
		#region impl. Clear
		protected override void InternalClear()
		{
			Data = new GReaderWflaprj.Dto();
		}
		#endregion 
		#endregion
		
		#region ==== Filters ====
		#region impl. GReaderWflaprj::FilterIxsFun
		private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
		/// <summary>
		/// filtr/sort: ident. adresátů, kteří souvisí s procedurou pro aktivní uživatele funkce
		/// </summary>
		[Filter(FilterColumn="ixs_fun")]
		public GBaseFilter<GString> FilterIxsFun
		{
			get
			{
				return m_FilterIxsFun;
			}
			set
			{
				m_FilterIxsFun = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterPrizSpis
		private GBaseFilter<GInt16> m_FilterPrizSpis = new GBaseFilter<GInt16>();
		/// <summary>
		/// filtr/sort: pro adresáty spisu je nastaven na hodnotu 1
		/// </summary>
		[Filter(FilterColumn="priz_spis")]
		public GBaseFilter<GInt16> FilterPrizSpis
		{
			get
			{
				return m_FilterPrizSpis;
			}
			set
			{
				m_FilterPrizSpis = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterIxsTyp
		private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
		/// <summary>
		/// filtr/sort: ident. adresátů, kteří jsou účastníky schůzky/pořadu
		/// </summary>
		[Filter(FilterColumn="ixs_typ")]
		public GBaseFilter<GString> FilterIxsTyp
		{
			get
			{
				return m_FilterIxsTyp;
			}
			set
			{
				m_FilterIxsTyp = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterTypAdr
		private GValueFilter<GString> m_FilterTypAdr = new GValueFilter<GString>();
		/// <summary>
		/// Druh adresáta<br/>
		/// Určuje druh odeslání upřednostňovanou v rámci K+V, 0-NEUREC, 1-SOUH, 2-PODEP/PODANI, 3-POZN, 4-ELDORUC, 6-FORMA_DORUC, 8-POUSTA, 27-DATOVEUCT uzavřená schránka
		/// </summary>
		[Filter(FilterColumn="typ_adr")]
		public GValueFilter<GString> FilterTypAdr
		{
			get
			{
				return m_FilterTypAdr;
			}
			set
			{
				m_FilterTypAdr = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterZpusobDor
		private GBaseFilter<GInt16> m_FilterZpusobDor = new GBaseFilter<GInt16>();
		/// <summary>
		/// Kód způsobu doručení z ELDORUC<br/>
		/// 0 neurčen 1 doporučeně do vlastních rukou 2 doporučeně  3 datová schránka mezi OVM a PO a OVM a FO 4 nutno dodržet lhůty  5 do vlastních rukou  6 datová schránka mezi OVM 7 datová schránka veřejná část  8 datová schránka mezi OVM (do vlastních rukou) 9 datová schránka mezi OVM (do vlastních rukou + nutno dodržet lhůty)
		/// </summary>
		[Filter(FilterColumn="zpusob_dor")]
		public GBaseFilter<GInt16> FilterZpusobDor
		{
			get
			{
				return m_FilterZpusobDor;
			}
			set
			{
				m_FilterZpusobDor = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterDruhZas
		private GBaseFilter<GInt16> m_FilterDruhZas = new GBaseFilter<GInt16>();
		/// <summary>
		/// Kód druhu zásilky z ELDORUC<br/>
		/// 0 neurčen 1 obyčejné 2 cenné balíky 3 cenné psaní 4 listovní zásilky  5 obyčejný balík 6 obyčejné psaní 7 cenné psaní 8 dopis prioritní 9 doporučený balík   10 dopis do země 11 balík do země 12 balík prioritní 13 doporučený balík do země prioritní 14 doporučený balík do země 15 doporučené psaní do země prioritní   16 doporučené psaní do země 17 doporučený dopis prioritní 18 doporučený dopis do země prioritní 19 doporučený dopis do země 20 cenný psaní do země prioritní   21 cenné psaní do země 22 cenný balík prioritní 23 cenný balík do země prioritní 24 cenný balík do země
		/// </summary>
		[Filter(FilterColumn="druh_zas")]
		public GBaseFilter<GInt16> FilterDruhZas
		{
			get
			{
				return m_FilterDruhZas;
			}
			set
			{
				m_FilterDruhZas = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterKombSluzeb
		private GBaseFilter<GString> m_FilterKombSluzeb = new GBaseFilter<GString>();
		/// <summary>
		/// Kombinace služeb k zásilce
		/// </summary>
		[Filter(FilterColumn="komb_sluzeb")]
		public GBaseFilter<GString> FilterKombSluzeb
		{
			get
			{
				return m_FilterKombSluzeb;
			}
			set
			{
				m_FilterKombSluzeb = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterDefTxt
		private GBaseFilter<GString> m_FilterDefTxt = new GBaseFilter<GString>();
		/// <summary>
		/// Popis druhu adresáta
		/// </summary>
		[Filter(FilterColumn="def_txt")]
		public GBaseFilter<GString> FilterDefTxt
		{
			get
			{
				return m_FilterDefTxt;
			}
			set
			{
				m_FilterDefTxt = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region impl. GReaderWflaprj::FilterGplus
		private GPlusFilter<FilterWflaprj> m_FilterGplus;
		/// <summary>
		/// Univerzální filtr pro GPlus
		/// </summary>
		[Filter(FilterColumn="gplus")]
		public GPlusFilter<FilterWflaprj> FilterGplus
		{
			get
			{
				return m_FilterGplus;
			}
			set
			{
				m_FilterGplus = value;
			}
		}
		#endregion 
		#endregion
		
		#region impl. GReaderWflaprj::GetFilters
		protected virtual GFilter<FilterWflaprj>[] GetFilters()
		{
			return new GFilter<FilterWflaprj>[] {
					new GFilter<FilterWflaprj, GString>(FilterWflaprj.ixs_fun, FilterIxsFun),
					new GFilter<FilterWflaprj, GInt16>(FilterWflaprj.priz_spis, FilterPrizSpis),
					new GFilter<FilterWflaprj, GString>(FilterWflaprj.ixs_typ, FilterIxsTyp),
					new GFilter<FilterWflaprj, GString>(FilterWflaprj.typ_adr, FilterTypAdr),
					new GFilter<FilterWflaprj, GInt16>(FilterWflaprj.zpusob_dor, FilterZpusobDor),
					new GFilter<FilterWflaprj, GInt16>(FilterWflaprj.druh_zas, FilterDruhZas),
					new GFilter<FilterWflaprj, GString>(FilterWflaprj.komb_sluzeb, FilterKombSluzeb),
					new GFilter<FilterWflaprj, GString>(FilterWflaprj.def_txt, FilterDefTxt),
					FilterGplus
			};
		}
		#endregion
		
		#region ==== Imp.: IGDataReader ====
		#region impl. GReaderWflaprj::CreateRequest
		public override IGAppLogicDataRequest CreateRequest()
		{
		    return new GAppLogicDataRequest<GFilter<FilterWflaprj>>()
		    {
				Filters = GetFilters()
		    };
		}
		#endregion
		
		#region impl. GReaderWflaprj::GetDto
		public override object GetDto()
		{
			return Data;
		}
		#endregion
		
		#region impl. GReaderWflaprj::ReadDbData
		protected override System.Data.DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters());
		}
		#endregion
		
		#region impl. GReaderWflaprj::ReadData
		public GWflaprjDataSet.SeznamDataTable ReadData(
		    params GFilter<FilterWflaprj>[] filters)
		{
		    return ReadDbDataFiltered(GFilter<FilterWflaprj>.JoinFilters(GetFilters(), filters));
		}
		#endregion
		
		#region impl. GReaderWflaprj::ReadDbDataFiltered
		protected virtual GWflaprjDataSet.SeznamDataTable ReadDbDataFiltered(
		    params GFilter<FilterWflaprj>[] filters)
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
		#endregion
		
		#region impl. GReaderWflaprj::ReadData
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
		    return ReadData((GAppLogicDataRequest<GFilter<FilterWflaprj>>)c);
		}
		#endregion
		
		#region impl. GReaderWflaprj::InternalSetData
		protected override void InternalSetData(System.Data.DataRow row)
		{
		    GWflaprjDataSet.SeznamRow r = (GWflaprjDataSet.SeznamRow)row;
		    Data.typ_adr = r.typ_adr.Trimmed;
		    Data.zpusob_dor = r.zpusob_dor;
		    Data.druh_zas = r.druh_zas;
		    Data.komb_sluzeb = r.komb_sluzeb.Trimmed;
		    Data.def_txt = r.def_txt.Trimmed;
		    Data.gplus_poradi = r.gplus_poradi;
		}
		#endregion
		
		#region impl. GReaderWflaprj::CopyFrom
		public void CopyFrom(GReaderWflaprj from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion
		#endregion
		
		#region ==== Imp.: IGDataReaderInterface ====
		#region impl. GReaderWflaprj::SetValidData_Key
		public bool SetValidData(GString typ_adr,				// Druh adresáta
				GInt16 zpusob_dor,				// Kód způsobu doručení z ELDORUC
				GInt16 druh_zas,				// Kód druhu zásilky z ELDORUC
				GString komb_sluzeb,				// Kombinace služeb k zásilce
				GString def_txt,				// Popis druhu adresáta
				GInt32 gplus_poradi)
		{
			if (typ_adr == null || typ_adr.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_adr = typ_adr;
			Data.zpusob_dor = zpusob_dor;
			Data.druh_zas = druh_zas;
			Data.komb_sluzeb = komb_sluzeb;
			Data.def_txt = def_txt;
			Data.gplus_poradi = gplus_poradi;
			
	        m_bDataValid = true;
			return true;
		}
		#endregion
		
		#region impl. GReaderWflaprj::SetValidData_KeySearchFromDb
		public bool SetValidData(GString typ_adr)
		{
			if (typ_adr == null || typ_adr.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && typ_adr.Equals(Data.typ_adr))
			{
				return true;
			}
			GWflaprjDataSet.SeznamDataTable tbl = ReadDbDataFiltered(
					new GFilter<FilterWflaprj>(FilterWflaprj.typ_adr, typ_adr)
				);
			return SetValidData(tbl);
		}
		#endregion
		
		#region impl. GReaderWflaprj::SetValidDataFromKeys
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GString.Parse(keys[0])
			);
		}
		#endregion
		
		#region impl. GReaderWflaprj::Verify
		public override object Verify(object o)
		{
			return Verify((GReaderWflaprj.Dto) o);
		}
		public virtual GReaderWflaprj.Dto Verify(GReaderWflaprj.Dto o)
		{
			SetValidData(o.typ_adr);
			return Data;
		}
		#endregion
		#endregion
	}
}
