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
	/// Čtecí objekt dat poskytovaných přes IGWflcbyp
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	[Telvovio.General.ApplicationClient.GDataReader.DataSource( typeof(IGWflcbyp),	typeof(GWflcbypDataSet.SeznamDataTable), typeof(FilterWflcbyp) )]
		[Telvovio.General.ApplicationClient.GDataReader.Field("byvaly_policista", IsKey = true)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("byvaly_policista_t",	31850223,  100)]
		[Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
		[Telvovio.General.ApplicationClient.GDataReader.Field("k_s")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("byvaly_policista")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("byvaly_policista_t")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
		[Telvovio.General.ApplicationClient.GDataReader.Filter("k_s")]
		[Telvovio.General.ApplicationClient.GDataReader.FilterNeurceno("byvaly_policista")]	
	public class GReaderWflcbyp : GDataReader, ELDENIAClientGenerator482
	{
		public GReaderWflcbyp(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		/// <summary>
		/// Purpose of this class/method is to pick the value for Data
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
		public GInt16 ByvalyPolicista
		{
			get { return GInt16.Parse(Data.byvaly_policista, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString ByvalyPolicistaT
		{
			get { return GString.Parse(Data.byvaly_policista_t, 50, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public GString KS
		{
			get { return GString.Parse(Data.k_s, 15, true); }
		}
		
		#region -- Cache clearers registration -----------------
		#pragma warning restore 169
		#endregion
		
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 byvaly_policista;
			public GString byvaly_policista_t;
			public GInt16 k_v;
			public GString k_s;
		}
		
		/// <summary />
		public Dto Data = new Dto();

		/// <summary>
		/// Reader z BOp zodpovědný za načítání dat z DB
		/// </summary>
		protected virtual IGWflcbyp Reader
        {
			get
			{
				if ( m_Reader == null )
					m_Reader = UserProcess.CreateObject( typeof(IGWflcbyp) ) as IGWflcbyp;
				return m_Reader;
			}
			set
			{
				m_Reader=value;
			}
		}IGWflcbyp m_Reader;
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
		/// Filtr nad Data.byvaly_policista
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterByvalyPolicista: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "byvaly_policista")]
		 public GBaseFilter<GInt16> FilterByvalyPolicista
		{
			get { return m_FilterByvalyPolicista; }
			set { m_FilterByvalyPolicista = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterByvalyPolicista = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr nad Data.byvaly_policista_t
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterByvalyPolicistaT: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "byvaly_policista_t")]
		 public GBaseFilter<GString> FilterByvalyPolicistaT
		{
			get { return m_FilterByvalyPolicistaT; }
			set { m_FilterByvalyPolicistaT = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterByvalyPolicistaT = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad Data.k_v
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterKV: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "k_v")]
		 public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr nad Data.k_s
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterKS: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "k_s")]
		 public GBaseFilter<GString> FilterKS
		{
			get { return m_FilterKS; }
			set { m_FilterKS = GAppLogicClient.CheckNullFilter(value); }
		}
		GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad FilterNeurceno
		/// Poznámka(Type=224, Consts=Factory) NAZEV FILTRU MUSI ZUSTAT FilterNeurceno: sem by nemel zasahovat CZ preklad							
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter]
		 public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}
		bool m_FilterNeurceno;
		#endregion
		#region -- CZ filter getter pro Data readery -----------------
		//NEMAZAT
		//Vytvari pole filteru (ShortCut) predavane do funkci ReadDbData a ReadData
		protected virtual GFilter<FilterWflcbyp>[] GetFilters()
		{
			return new GFilter<FilterWflcbyp>[]
			{
				new GFilter<FilterWflcbyp,GInt16>(FilterWflcbyp.byvaly_policista,FilterByvalyPolicista),
				new GFilter<FilterWflcbyp,GString>(FilterWflcbyp.byvaly_policista_t,FilterByvalyPolicistaT),
				new GFilter<FilterWflcbyp,GInt16>(FilterWflcbyp.k_v,FilterKV),
				new GFilter<FilterWflcbyp,GString>(FilterWflcbyp.k_s,FilterKS),
			 FilterNeurceno ? new GFilter<FilterWflcbyp,GInt16>(FilterWflcbyp.byvaly_policista,OperatorEnum.Equals,new GInt16(0)) : new GFilter<FilterWflcbyp,GInt16>(FilterWflcbyp.byvaly_policista)
			};
		}
			#endregion -- endof CZ filter getter pro Data readery ----
		#region -- IGAppLogicDataReader ----
		/// <summary>
		/// Implementace IGAppLogicDataReader.  Request s predvyplnenymi filtry.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflcbyp>>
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
		public GWflcbypDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcbyp>[] filters)
		{
			// Předávám volané filtry do Reader.GetData. K tomu je nutné je přidat (resp. je musím sloučit s již existujícími filtry. může se totiž stát,
			//							že mám nastavený filtr a ještě navíc volám tuto funkci.
			return ReadDbDataFiltered(GFilter<FilterWflcbyp>.JoinFilters(GetFilters(),filters));
		}
		/// <summary>
		/// Načítá filtrovaná data z DB.
		/// </summary>
		protected virtual GWflcbypDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcbyp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflcbyp>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcbyp>> c)
		{
			return new GAppLogicData<Dto>(c, (ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		#endregion -- endof Public ReadData Override -------------
		protected override void InternalSetData(System.Data.DataRow row)
		{
			GWflcbypDataSet.SeznamRow r = (GWflcbypDataSet.SeznamRow)row;
			
			Data.byvaly_policista = r.byvaly_policista;
			Data.byvaly_policista_t = r.byvaly_policista_t.Trimmed;
			Data.k_v = r.k_v;
			Data.k_s = r.k_s.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Přepíše parametry z readeru, ze kterého je volána metoda. 
		/// </summary>
		/// <param name="from">Z jakého čtecího objektu jsou hodnoty klonovány</param>
		public void CopyFrom(GReaderWflcbyp from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
	   	}
		///<summary>
		/// Nastavení validních vstupních parametrů
		///</summary>
		/// <returns>
		///		<c>true</c> - validní
		///		<c>false</c> - nenaplněná data
		///	</returns>
		public bool SetValidData(GInt16 byvaly_policista, GString byvaly_policista_t, GInt16 k_v, GString k_s )
		{
			if( byvaly_policista == null || byvaly_policista.IsNull )
			{
				this.Clear();
				return false;
			}
			
			Data.byvaly_policista = byvaly_policista;
			Data.byvaly_policista_t = byvaly_policista_t;
			Data.k_v = k_v;
			Data.k_s = k_s;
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
		public bool SetValidData(GInt16 byvaly_policista)
		{
			if( byvaly_policista == null || byvaly_policista.IsNull )
			{
				this.Clear();
				return false;
			}
                        
			if (DataValid && byvaly_policista.Equals(Data.byvaly_policista))
				return true;  // vime, ze cache je validni
			
			GWflcbypDataSet.SeznamDataTable tb = this.ReadDbDataFiltered(new GFilter<FilterWflcbyp>(FilterWflcbyp.byvaly_policista, byvaly_policista)
                                     );
			return this.SetValidData(tb);
		}
		
		
        /// <summary>
        /// Nastavi data z poli s klici
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
		   SetValidData(GInt16.Parse(keys[0]));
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
			SetValidData(o.byvaly_policista);
			return Data;
		}
		
	}
}
