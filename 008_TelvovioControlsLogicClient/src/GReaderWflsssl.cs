using Telvovio.ControlsLogic.Interface;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Čtecí objekt dat poskytovaných přes IGWflsssl
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[Telvovio.General.ApplicationClient.GDataReader.DataSource( typeof(IGWflsssl),	typeof(GWflssslDataSet.SeznamDataTable), typeof(FilterWflsssl) )]
		[Telvovio.General.ApplicationClient.GDataReader.Field("druh_zas", IsKey = true)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("sablona_sluzeb", 31850023, 40, IsKey = true)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("nazev", 31850124, 120)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("druh_zas_txt", 31850123, 40)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
		[Telvovio.General.ApplicationClient.GDataReader.Field("soubor_obr_m")]
		[Telvovio.General.ApplicationClient.GDataReader.Field("soubor_obr_v")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("druh_zas")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("sablona_sluzeb")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("nazev")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("soubor_obr_m")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("soubor_obr_v")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("VcetneNeaktivnich",	FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("gplus", FilterType = typeof(GPlusFilter<FilterWflsssl>))]	
	public class GReaderWflsssl : GDataReader, ELDENIAClientGenerator482
	{
		public GReaderWflsssl(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		/// <summary>
		/// Purpose of this class/method is to pick the value for Data
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 50, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString DruhZasTxt
		{
			get { return GString.Parse(Data.druh_zas_txt, 50, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
		public GInt16 DruhZas
		{
			get { return GInt16.Parse(Data.druh_zas, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
		public GString SablonaSluzeb
		{
			get { return GString.Parse(Data.sablona_sluzeb, 100, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString SouborObrM
		{
			get { return GString.Parse(Data.soubor_obr_m, 254, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString SouborObrV
		{
			get { return GString.Parse(Data.soubor_obr_v, 254, true); }
		}
		
		#region -- Cache clearers registration -----------------
		#pragma warning restore 169
		#endregion
		
		public class Dto : IGDtoWithCompositeKey
		{
			public GString nazev;
			public GString druh_zas_txt;
			[GKey]
			public GInt16 druh_zas;
			[GKey(Order = 1)]
			public GString sablona_sluzeb;
			public GInt16 aktivita;
			public GString soubor_obr_m;
			public GString soubor_obr_v;
		}
		
		/// <summary />
		public Dto Data = new Dto();

		/// <summary>
		/// Reader z BOp zodpovědný za načítání dat z DB
		/// </summary>
		protected virtual IGWflsssl Reader
        {
			get
			{
				if ( m_Reader == null )
					m_Reader = UserProcess.CreateObject( typeof(IGWflsssl) ) as IGWflsssl;
				return m_Reader;
			}
			set
			{
				m_Reader=value;
			}
		}IGWflsssl m_Reader;
		/*CODEGENERATOREND*/   /* Override, callje InternalClear in GReader.Clear() 		*/
		/// <summary>
		/// Vyčistí aktuální data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#region --- ČÁST FILTRŮ -------------------------------------------------
			
		/// <summary>
		/// Filtr nad Data.druh_zas
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterDruhZas: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "druh_zas")]
		 public GBaseFilter<GInt16> FilterDruhZas
		{
			get { return m_FilterDruhZas; }
			set { m_FilterDruhZas = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterDruhZas = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr nad Data.sablona_sluzeb
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterSablonaSluzeb: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "sablona_sluzeb")]
		 public GBaseFilter<GString> FilterSablonaSluzeb
		{
			get { return m_FilterSablonaSluzeb; }
			set { m_FilterSablonaSluzeb = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterSablonaSluzeb = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad Data.nazev
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterNazev: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "nazev")]
		 public GBaseFilter<GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad Data.soubor_obr_m
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterSouborObrM: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "soubor_obr_m")]
		 public GBaseFilter<GString> FilterSouborObrM
		{
			get { return m_FilterSouborObrM; }
			set { m_FilterSouborObrM = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterSouborObrM = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad Data.soubor_obr_v
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterSouborObrV: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "soubor_obr_v")]
		 public GBaseFilter<GString> FilterSouborObrV
		{
			get { return m_FilterSouborObrV; }
			set { m_FilterSouborObrV = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterSouborObrV = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad VcetneNeaktivnich
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterVcetneNeaktivnich: sem by nemel zasahovat CZ preklad							
		/// Poznámka(Type=225, Consts=Factory) DEFAULT HODNOTA MUSI ZUSTAT: 'FilterVcetneNeaktivnich' = new GValueFilter<GBoolean>((GBoolean)false); sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "VcetneNeaktivnich")]
		 public GValueFilter<GBoolean> FilterVcetneNeaktivnich
		{
			get { return m_FilterVcetneNeaktivnich; }
			set { m_FilterVcetneNeaktivnich = GAppLogicClient.CheckNullFilter(value); }
		}
		GValueFilter<GBoolean> m_FilterVcetneNeaktivnich = new GValueFilter<GBoolean>(false);

		/// <summary>
		/// Filtr nad .gplus
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterGplus: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "gplus")]
		public GPlusFilter<FilterWflsssl> FilterGplus
		{
			get { return m_FilterGplus; }
			set { m_FilterGplus = value; }
		}
		GPlusFilter<FilterWflsssl> m_FilterGplus;
		#endregion
		#region -- CZ filter getter pro Data readery -----------------
		//NEMAZAT
		//Vytvari pole filteru (ShortCut) predavane do funkci ReadDbData a ReadData
		protected virtual GFilter<FilterWflsssl>[] GetFilters()
		{
			return new GFilter<FilterWflsssl>[]
			{
				new GFilter<FilterWflsssl,GInt16>(FilterWflsssl.druh_zas,FilterDruhZas),
				new GFilter<FilterWflsssl,GString>(FilterWflsssl.sablona_sluzeb,FilterSablonaSluzeb),
				new GFilter<FilterWflsssl,GString>(FilterWflsssl.nazev,FilterNazev),
				new GFilter<FilterWflsssl,GString>(FilterWflsssl.soubor_obr_m,FilterSouborObrM),
				new GFilter<FilterWflsssl,GString>(FilterWflsssl.soubor_obr_v,FilterSouborObrV),
				new GFilter<FilterWflsssl,GBoolean>(FilterWflsssl.VcetneNeaktivnich,FilterVcetneNeaktivnich),
				FilterGplus
			};
		}
			#endregion -- endof CZ filter getter pro Data readery ----
		#region -- IGAppLogicDataReader ----
		/// <summary>
		/// Implementace IGAppLogicDataReader.  Request s predvyplnenymi filtry.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflsssl>>
			{
				Filters = GetFilters(),
			};
		}
		/// <summary>
		/// Načitající metoda pro servirovaní GDataReaderu ReadData
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			//Filtr do funkce předávám pomocí funkce GetFilters(), takže v místě volání ReadDbData() není nutné nic předávat
			return ReadDbDataFiltered(GetFilters());
		}
		#endregion -------------------------------------------------------------
		#region -- Public ReadData Override --------------------
		/// <summary>
		/// 	Data Reader z databáze vracející .NET Dataset.
		/// 	Datová třída závisí na objektu poskytujícím data GD0*
		/// 	V filtrech je nutné používat jen celou cestu ( z bOp.PriručníObjekty )a jméno bOp.
		/// </summary>
		public GWflssslDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsssl>[] filters)
		{
			// Předávám volané filtry do Reader.GetData. K tomu je nutné je přidat (resp. je musím sloučit s již existujícími filtry. může se totiž stát,
			//							že mám nastavený filtr a ještě navíc volám tuto funkci.
			return ReadDbDataFiltered(GFilter<FilterWflsssl>.JoinFilters(GetFilters(),filters));
		}
		/// <summary>
		/// Načítá filtrovaná data z DB.
		/// </summary>
		protected virtual GWflssslDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsssl>[] filters)
		{
			try
			{
				this.OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				this.OnDbReadEnd();
			}
		}

		/// <summary>
		/// Objektová varianta ReadData - volání přes IGAppLogicDataReader.
		/// </summary>
		/// <param name="c">IGAppLogicDataRequest.</param>
		/// <returns>IGAppLogicData.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflsssl>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsssl>> c)
		{
			return new GAppLogicData<Dto>(c, (ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		#endregion -- endof Public ReadData Override -------------
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GWflssslDataSet.SeznamRow r = (GWflssslDataSet.SeznamRow)row;
			
			Data.nazev = r.nazev.Trimmed;
			Data.druh_zas_txt = r.druh_zas_txt.Trimmed;
			Data.druh_zas = r.druh_zas;
			Data.sablona_sluzeb = r.sablona_sluzeb.Trimmed;
			Data.aktivita = r.aktivita;
			Data.soubor_obr_m = r.soubor_obr_m.Trimmed;
			Data.soubor_obr_v = r.soubor_obr_v.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Přepíše parametry z readeru, ze kterého je volána metoda. 
		/// </summary>
		/// <param name="from">Z jakého čtecího objektu jsou hodnoty klonovány</param>
		public void CopyFrom(GReaderWflsssl from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
	   	}
		///<summary>
		/// Nastavení validních vstupních parametrů
		///</summary>
		/// <returns>
		///		<c>true</c> - validní
		///		<c>false</c> - nenaplněná data
		///	</returns>
		public bool SetValidData(GString nazev, GString druh_zas_txt, GInt16 druh_zas, GString sablona_sluzeb, GInt16 aktivita, GString soubor_obr_m, GString soubor_obr_v )
		{
			if( druh_zas == null || druh_zas.IsNull )
			{
				this.Clear();
				return false;
			}
			if( sablona_sluzeb == null || sablona_sluzeb.IsNull )
			{
				this.Clear();
				return false;
			}
			
			Data.nazev = nazev;
			Data.druh_zas_txt = druh_zas_txt;
			Data.druh_zas = druh_zas;
			Data.sablona_sluzeb = sablona_sluzeb;
			Data.aktivita = aktivita;
			Data.soubor_obr_m = soubor_obr_m;
			Data.soubor_obr_v = soubor_obr_v;
			m_bDataValid = true;
			return true;
		}
		
		/// <summary>
		/// Nastavení validních vstupních parametrů
		/// </summary>
		/// <returns>
		///		<c>true</c> - validní
		///		<c>false</c> - nenaplněná data
		///	</returns>
		public bool SetValidData(GInt16 druh_zas, GString sablona_sluzeb)
		{
			if( druh_zas == null || druh_zas.IsNull )
			{
				this.Clear();
				return false;
			}
			if (sablona_sluzeb == null || sablona_sluzeb.IsNull)
			{
				this.Clear();
				return false;
			}
                        
			if (DataValid && druh_zas.Equals(Data.druh_zas) && sablona_sluzeb.Equals(Data.sablona_sluzeb))
				return true;  // vime, ze cache je validni
			
			GWflssslDataSet.SeznamDataTable tb = this.ReadDbDataFiltered(new GFilter<FilterWflsssl>(FilterWflsssl.druh_zas, druh_zas)
                                    ,new GFilter<FilterWflsssl>(FilterWflsssl.sablona_sluzeb, sablona_sluzeb)
                                     );
			return this.SetValidData(tb);
		}
		
		
        /// <summary>
        /// Nastavi data z poli s klici
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
		   SetValidData(GInt16.Parse(keys[0]), GString.Parse(keys[1]));
        }
        
       	/// <summary>
		/// Purpose of this interface is to assure validity of input data before it
		/// is used on server.
		/// </summary>
		public override object Verify( object o )
		{
			return Verify( (Dto)o );
		}
		
		public virtual Dto Verify( Dto o )
		{
			SetValidData(o.druh_zas, o.sablona_sluzeb);
			return Data;
		}
		
	}
}
