namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Linq;
	using System.Data;
	using Interface;
	using General;
	using General.ApplicationClient;
	using General.ApplicationInterface;
	using System.CodeDom.Compiler;

	/// <summary> Data reader of accounts without budget unit </summary>
	[GDataReader.DataSource(typeof(IGEkosuciBezEsu), typeof(GEkosuciDataSet.SeznamDataTable), typeof(FilterEkosuciBezEsu))]
	[GDataReader.Field("bu_ci", 31850283, 120, IsKey = true)]
	[GDataReader.Field("sk_ci", 31850284, 90, IsKey = true)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("ixs_esu")]
	[GDataReader.Field("mena")]
	[GDataReader.Field("iban")]
	[GDataReader.Field("nazev_ban", 31850285, 150)]
	[GDataReader.Field("mena_zkr", 31850286, 140)]
	[GDataReader.Field("bic", 31850061, 120)]
	[GDataReader.Field("priz_uc_fu")]
	[GDataReader.Field("ode_sp")]
	[GDataReader.Filter("bu_ci")]
	[GDataReader.Filter("sk_ci")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GDataReader.Filter("aktivita_esu", FilterType = typeof(General.GInt16), DefaultValue = 100)]
	[GDataReader.Filter("mena")]
	[GDataReader.Filter("iban")]
	[GDataReader.Filter("priz_uc_fu")]
	[GDataReader.Filter("ode_sp")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderEkosuciBezEsu : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
	{
		/// <summary> Data reader </summary>
		protected virtual IGEkosuciBezEsu Reader
		{
			get { 
				if (m_Reader == null) m_Reader = (IGEkosuciBezEsu)UserProcess.CreateObject(typeof(IGEkosuciBezEsu));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		IGEkosuciBezEsu m_Reader;

		/// <summary> Data transfer object </summary>
		public Dto Data = new Dto();

		/// <summary> Constructor </summary>
		public GReaderEkosuciBezEsu(GUserProcess userProcess) : base(userProcess)
		{
		}

		/// <summary> DTO - Ekosuci bez esu - tabule 'Ekosuci' </summary>
		public class Dto : Telvovio.General.IGDtoWithCompositeKey
		{
			/// <summary> The DTO field represents column "bu_ci" of data table 'Ekosuci'. [VARCHAR(34) NOT NULL] </summary>
			[General.GKey]
			public General.GString bu_ci;

			/// <summary> The DTO field represents column "sk_ci" of data table 'Ekosuci'. [VARCHAR(11) NOT NULL] </summary>
			[General.GKey(Order = 1)]
			public General.GString sk_ci;

			/// <summary> The DTO field represents column "aktivita" of data table 'Ekosuci'. [SMALLINT NOT NULL] </summary>
			public General.GInt16 aktivita;

			/// <summary> The DTO field represents column "ixs_esu" of data table 'Ekosuci'. [VARCHAR(12)] </summary>
			public General.GString ixs_esu;

			/// <summary> The DTO field represents column "mena" of data table 'Ekosuci'. [SMALLINT NOT NULL] </summary>
			public General.GInt16 mena;

			/// <summary> The DTO field represents column "iban" of data table 'Ekosuci'. [VARCHAR(34)] </summary>
			public General.GString iban;

			/// <summary> The DTO field represents derived column "nazev_ban" of data table 'Ekosuci'. </summary>
			public General.GString nazev_ban;

			/// <summary> The DTO field represents derived column "mena_zkr" of data table 'Ekosuci'. </summary>
			public General.GString mena_zkr;

			/// <summary> The DTO field represents derived column "bic" of data table 'Ekosuci'. </summary>
			public General.GString bic;

			/// <summary> The DTO field represents column "priz_uc_fu" of data table 'Ekosuci'. </summary>
			public General.GInt16 priz_uc_fu;

			/// <summary> The DTO field represents column "ode_sp" of data table 'Ekosuci'. </summary>
			public General.GInt16 ode_sp;
		}


		#region --- Dto access ---

		/// <summary> Get data transfer object reader owns </summary>
		public override object GetDto()
		{
			return Data;
		}

		/// <summary> The property implements access to column "bu_ci". Column represents key. [VARCHAR(34) NOT NULL] </summary>
		[GDataReader.Field(IsKey = true)]
		public General.GString BuCi { get { return General.GString.Parse(Data.bu_ci, 34, true); } }

		/// <summary> The property implements access to column "sk_ci". Column represents key. [VARCHAR(11) NOT NULL] </summary>
		[GDataReader.Field(IsKey = true)]
		public General.GString SkCi { get { return General.GString.Parse(Data.sk_ci, 11, true); } }

		/// <summary> The property implements access to column "aktivita" of data table 'Ekosuci'. [SMALLINT NOT NULL] </summary>
		[GDataReader.Field]
		public General.GInt16 Aktivita { get { return General.GInt16.Parse(Data.aktivita, true); } }

		/// <summary> The property implements access to column "ixs_esu" of data table 'Ekosuci'. [VARCHAR(12)] </summary>
		[GDataReader.Field]
		public General.GString IxsEsu { get { return General.GString.Parse(Data.ixs_esu, 12, true); } }

		/// <summary> The property implements access to column "mena" of data table 'Ekosuci'. [SMALLINT NOT NULL] </summary>
		[GDataReader.Field]
		public General.GInt16 Mena { get { return General.GInt16.Parse(Data.mena, true); } }

		/// <summary> The property implements access to column "iban" of data table 'Ekosuci'. [VARCHAR(34)] </summary>
		[GDataReader.Field]
		public General.GString Iban { get { return General.GString.Parse(Data.iban, 34, true); } }

		/// <summary> The property implements access to derived column "nazev_ban" of data table 'Ekosuci'. </summary>
		[GDataReader.Field]
		public General.GString NazevBan { get { return General.GString.Parse(Data.nazev_ban, 65535, true); } }

		/// <summary> The property implements access to derived column "mena_zkr" of data table 'Ekosuci'. </summary>
		[GDataReader.Field]
		public General.GString MenaZkr { get { return General.GString.Parse(Data.mena_zkr, 65535, true); } }

		/// <summary> The property implements access to derived column "bic" of data table 'Ekosuci'. </summary>
		[GDataReader.Field]
		public General.GString Bic { get { return General.GString.Parse(Data.bic, 65535, true); } }

		/// <summary> The property implements access to column "priz_uc_fu" of data table 'Ekosuci'. </summary>
		[GDataReader.Field]
		public General.GInt16 PrizUcFu { get { return General.GInt16.Parse(Data.priz_uc_fu, true); } }

		/// <summary> The property implements access to column "ode_sp" of data table 'Ekosuci'. </summary>
		[GDataReader.Field]
		public General.GInt16 OdeSp { get { return General.GInt16.Parse(Data.ode_sp, true); } }
		#endregion // --- Dto access ---

		#region --- Common handling ---

		/// <summary> Clear content of DTO </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion // --- Common handling ---

		#region --- Filters handling ---

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "bu_ci")]
		public General.GBaseFilter<General.GString> FilterBuCi
		{
			get { return m_FilterBuCi; }
			set { m_FilterBuCi = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GString> m_FilterBuCi = new General.GBaseFilter<General.GString>();

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "sk_ci")]
		public General.GBaseFilter<General.GString> FilterSkCi
		{
			get { return m_FilterSkCi; }
			set { m_FilterSkCi = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GString> m_FilterSkCi = new General.GBaseFilter<General.GString>();

		/// <summary> Filter for data selection (default value : 100) </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public General.GBaseFilter<General.GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GInt16> m_FilterAktivita = new General.GBaseFilter<General.GInt16>(new General.GInt16[]{(short)100});

		/// <summary> Filter for data selection (default value : 100) </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "aktivita_esu")]
		public General.GBaseFilter<General.GInt16> FilterAktivitaEsu
		{
			get { return m_FilterAktivitaEsu; }
			set { m_FilterAktivitaEsu = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GInt16> m_FilterAktivitaEsu = new General.GBaseFilter<General.GInt16>(new General.GInt16[]{(short)100});

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "mena")]
		public General.GBaseFilter<General.GInt16> FilterMena
		{
			get { return m_FilterMena; }
			set { m_FilterMena = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GInt16> m_FilterMena = new General.GBaseFilter<General.GInt16>();

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "iban")]
		public General.GBaseFilter<General.GString> FilterIban
		{
			get { return m_FilterIban; }
			set { m_FilterIban = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GString> m_FilterIban = new General.GBaseFilter<General.GString>();

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "priz_uc_fu")]
		public General.GBaseFilter<General.GInt16> FilterPrizUcFu
		{
			get { return m_FilterPrizUcFu; }
			set { m_FilterPrizUcFu = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GInt16> m_FilterPrizUcFu = new General.GBaseFilter<General.GInt16>();

		/// <summary> Filter for data selection </summary>
		/// <remarks> Filter is used either by filter exposed by interface or by filter selection method. </remarks>
		[GDataReader.Filter(FilterColumn = "ode_sp")]
		public General.GBaseFilter<General.GInt16> FilterOdeSp
		{
			get { return m_FilterOdeSp; }
			set { m_FilterOdeSp = GAppLogicClient.CheckNullFilter(value); }
		}
		General.GBaseFilter<General.GInt16> m_FilterOdeSp = new General.GBaseFilter<General.GInt16>();
		#endregion // --- Filter handling ---

		#region --- Filters ---

		/// <summary> The filters are used when data reader transfers data from 
		/// database to application logic when filled using Read-like method (the data
		/// are read filtered) </summary>
		protected virtual General.GFilter<FilterEkosuciBezEsu>[] GetFilters()
		{
			return new General.GFilter<FilterEkosuciBezEsu>[] {
        new General.GFilter<FilterEkosuciBezEsu, General.GString>(
        FilterEkosuciBezEsu.bu_ci, FilterBuCi),
        new General.GFilter<FilterEkosuciBezEsu, General.GString>(
        FilterEkosuciBezEsu.sk_ci, FilterSkCi),
        new General.GFilter<FilterEkosuciBezEsu, General.GInt16>(
        FilterEkosuciBezEsu.aktivita, FilterAktivita),
        new General.GFilter<FilterEkosuciBezEsu, General.GInt16>(
        FilterEkosuciBezEsu.aktivita_esu, FilterAktivitaEsu),
        new General.GFilter<FilterEkosuciBezEsu, General.GInt16>(
        FilterEkosuciBezEsu.mena, FilterMena),
        new General.GFilter<FilterEkosuciBezEsu, General.GString>(
        FilterEkosuciBezEsu.iban, FilterIban),
        new General.GFilter<FilterEkosuciBezEsu, General.GInt16>(
        FilterEkosuciBezEsu.priz_uc_fu, FilterPrizUcFu),
        new General.GFilter<FilterEkosuciBezEsu, General.GInt16>(
        FilterEkosuciBezEsu.ode_sp, FilterOdeSp),
			};
		}

		#endregion // --- Filters ---

		#region --- AppLogic Create --- (Client)

		/// <summary> Factory method creates data request for GAppLogicClient data read method </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<General.GFilter<FilterEkosuciBezEsu>>() {
				Filters = GetFilters()
			};
		}
		#endregion // --- AppLogic Create --- (Client)

		#region --- AppLogic Read --- (Client)

		///<summary> Client code implements access object for data returned 
		/// by AppLogic Data Read method (application logic server code). 
		///</summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<General.GFilter<FilterEkosuciBezEsu>>)c);
		}

		///<summary> Read data for the typed data request </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<General.GFilter<FilterEkosuciBezEsu>> c)
		{
			return new GAppLogicData<Dto>(c, General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		#endregion // --- AppLogic Read --- (Client)

		#region --- Common Data reading methods ---

		/// <summary>
		/// Read data using specified filters and populate internal DTO.
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary> Read data using specified filters </summary>
		public GEkosuciDataSet.SeznamDataTable ReadData(params General.GFilter<FilterEkosuciBezEsu>[] filters)
		{
			return ReadDbDataFiltered(General.GFilter<FilterEkosuciBezEsu>.JoinFilters(GetFilters(), filters));
		}

		#endregion // --- Common Data reading methods ---

		#region --- Data read methods ---

		/// <summary> Common implementation of read method </summary>
		protected virtual GEkosuciDataSet.SeznamDataTable ReadDbDataFiltered(params General.GFilter<FilterEkosuciBezEsu>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterEkosuciBezEsu>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		#endregion // --- Data read methods ---

		#region --- SetData methods ---

		/// <summary> Set data from row of data set to the internal DTO </summary>
		protected override void InternalSetData(DataRow row)
		{
			GEkosuciDataSet.SeznamRow r = (GEkosuciDataSet.SeznamRow)row;
			Data.bu_ci = r.bu_ci.Trimmed;
			Data.sk_ci = r.sk_ci.Trimmed;
			Data.aktivita = r.aktivita;
			Data.ixs_esu = r.ixs_esu.Trimmed;
			Data.mena = r.mena;
			Data.iban = r.iban.Trimmed;
			Data.nazev_ban = r.nazev_ban.Trimmed;
			Data.mena_zkr = r.mena_zkr.Trimmed;
			Data.bic = r.bic.Trimmed;
			Data.priz_uc_fu = r.priz_uc_fu;
			Data.ode_sp = r.ode_sp;
		}

		/// <summary> Throws exception because DTOWithKeyAccess access can't be set by data transfer object. </summary>
		protected override void InternalSetData(IGDto dto)
		{
			throw new System.NotSupportedException();
		}

		/// <summary> Copy data from specified data reader </summary>
		public void CopyFrom(GReaderEkosuciBezEsu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion

		#region --- Common handling --- (client)

		/// <summary> Set valid data to data accessor </summary>
		public bool SetValidData(General.GString bu_ci, General.GString sk_ci, General.GInt16 aktivita, General.GString ixs_esu, General.GInt16 mena, General.GString iban, General.GString nazev_ban, General.GString mena_zkr, General.GString bic, General.GInt16 priz_uc_fu, General.GInt16 ode_sp)
		{
			if (bu_ci == null || ((General.GDbType)bu_ci).IsNull)
			{
				Clear(); // Clear data 
				return false; // Done
			}
			if (sk_ci == null || ((General.GDbType)sk_ci).IsNull)
			{
				Clear(); // Clear data 
				return false; // Done
			}
			Data.bu_ci = bu_ci;
			Data.sk_ci = sk_ci;
			Data.aktivita = aktivita;
			Data.ixs_esu = ixs_esu;
			Data.mena = mena;
			Data.iban = iban;
			Data.nazev_ban = nazev_ban;
			Data.mena_zkr = mena_zkr;
			Data.bic = bic;
			Data.priz_uc_fu = priz_uc_fu;
			Data.ode_sp = ode_sp;
			m_bDataValid = true;

			return true;
		}

		/// <summary> Set valid data to data accessor </summary>
		public bool SetValidData(General.GString bu_ci, General.GString sk_ci)
		{
			if (bu_ci == null || ((General.GDbType)bu_ci).IsNull)
			{
				Clear(); // Clear data 
				return false; // Done
			}
			if (sk_ci == null || ((General.GDbType)sk_ci).IsNull)
			{
				Clear(); // Clear data 
				return false; // Done
			}
			if (DataValid && bu_ci.Equals(Data.bu_ci) && sk_ci.Equals(Data.sk_ci)) return true; // Data are already valid
			var r = ReadDbDataFiltered(new General.GFilter<FilterEkosuciBezEsu>(FilterEkosuciBezEsu.bu_ci, bu_ci), new General.GFilter<FilterEkosuciBezEsu>(FilterEkosuciBezEsu.sk_ci, sk_ci));
			return SetValidData(r);
		}

		/// <summary> Convert object keys to string </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(General.GString.Parse(keys[0]), General.GString.Parse(keys[1]));
		}

		/// <summary> Verify DTO (fill data from database if valid) </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <summary> Verify DTO (fill data from database if valid) </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.bu_ci, o.sk_ci);
			return Data;
		}
		#endregion // --- Common handling ---
	}
}
