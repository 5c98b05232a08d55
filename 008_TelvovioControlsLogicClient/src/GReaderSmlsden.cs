namespace Telvovio.ControlsLogic.Client
{ 
	using System;
	using System.ComponentModel;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using System.Data;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// GReaderSmlsden generator
	/// </summary>
	[GDataReader.DataSource(typeof(IGSmlsden), typeof(GSmlsdenDataSet.SeznamDataTable), typeof(FilterSmlsden))]
	[GDataReader.Field("ixp_den", IsKey=true)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("ucs")]
	[GDataReader.Field("ico")]
	[GDataReader.Field("nazev", 31850004, 120)]
	[GDataReader.Field("rok", 31850007, 60)]
	[GDataReader.Field("ktg_den")]
	[GDataReader.Field("prefix")]
	[GDataReader.Field("suffix")]
	[GDataReader.Filter("ixp_den")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GDataReader.Filter("ucs")]
	[GDataReader.Filter("ico")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("rok")]
	[GDataReader.Filter("ktg_den")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderSmlsden : GDataReader, ELDENIAClientGenerator482
	{
		private IGSmlsden m_Reader;
		protected virtual IGSmlsden Reader {
			get
			{
				if (m_Reader==null) 
					m_Reader = (IGSmlsden)UserProcess.CreateObject(typeof(IGSmlsden));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public class Dto : Telvovio.General.IGDto
		{
			/// <summary>
			/// Datový prvek ixp_den
			/// </summary>
			[GKey]
			public GString ixp_den;

			/// <summary>
			/// Datový prvek aktivita
			/// </summary>
			public GInt16 aktivita;

			/// <summary>
			/// Datový prvek ucs
			/// </summary>
			public GString ucs;

			/// <summary>
			/// Datový prvek ico
			/// </summary>
			public GString ico;

			/// <summary>
			/// Datový prvek nazev
			/// </summary>
			public GString nazev;

			/// <summary>
			/// Datový prvek rok
			/// </summary>
			public GInt16 rok;

			/// <summary>
			/// Datový prvek ktg_den
			/// </summary>
			public GInt16 ktg_den;

			/// <summary>
			/// Datový prvek prefix
			/// </summary>
			public GString prefix;

			/// <summary>
			/// Datový prvek suffix
			/// </summary>
			public GString suffix;
		}
		/// <summary>
		/// Reprezentuje prvek DtoItem vytvořený z ovládacího prvku nebo z jeho části
		/// Element DtoItem created from control or from its part
		/// </summary>
		public Dto Data = new Dto();

		private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16(100));
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();

		/// <summary>
		/// Konstruktor
		/// </summary>
		public GReaderSmlsden(GUserProcess userProcess) : base(userProcess)
		{
			
		}
	

		/// <summary>
		/// GetDto
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// Property pro datový prvek ixp_den
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GString IxpDen
		{
			get
			{
				return GString.Parse(Data.ixp_den, 12, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek aktivita
		/// </summary>
		[GDataReader.Field]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek ucs
		/// </summary>
		[GDataReader.Field]
		public GString Ucs
		{
			get
			{
				return GString.Parse(Data.ucs, 10, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek ico
		/// </summary>
		[GDataReader.Field]
		public GString Ico
		{
			get
			{
				return GString.Parse(Data.ico, 10, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek nazev
		/// </summary>
		[GDataReader.Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 50, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek rok
		/// </summary>
		[GDataReader.Field]
		public GInt16 Rok
		{
			get
			{
				return GInt16.Parse(Data.rok, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek ktg_den
		/// </summary>
		[GDataReader.Field]
		public GInt16 KtgDen
		{
			get
			{
				return GInt16.Parse(Data.ktg_den, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek prefix
		/// </summary>
		[GDataReader.Field]
		public GString Prefix
		{
			get
			{
				return GString.Parse(Data.prefix, 30, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek suffix
		/// </summary>
		[GDataReader.Field]
		public GString Suffix
		{
			get
			{
				return GString.Parse(Data.suffix, 30, true);
			}
		}

		/// <summary>
		/// Vyčistí data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}

		/// <summary>
		/// Filtr pro datový prvek ixp_den
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ixp_den")]
		public GBaseFilter<GString> FilterIxpDen
		{
			get
			{
				return m_FilterIxpDen;
			}
			set
			{
				m_FilterIxpDen = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek aktivita
		/// </summary>
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek ucs
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
		{
			get
			{
				return m_FilterUcs;
			}
			set
			{
				m_FilterUcs = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek ico
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			get
			{
				return m_FilterIco;
			}
			set
			{
				m_FilterIco = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek nazev
		/// </summary>
		[GDataReader.Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek rok
		/// </summary>
		[GDataReader.Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get
			{
				return m_FilterRok;
			}
			set
			{
				m_FilterRok = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek ktg_den
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ktg_den")]
		public GBaseFilter<GInt16> FilterKtgDen
		{
			get
			{
				return m_FilterKtgDen;
			}
			set
			{
				m_FilterKtgDen = CheckNullFilter(value);
			}
		}

	
		/// <summary>
		/// Vrací filtry pro DB 
		/// </summary>
		protected virtual GFilter<FilterSmlsden>[] GetFilters()
		{
			return new GFilter<FilterSmlsden>[] { 
					new GFilter<FilterSmlsden,GString>(FilterSmlsden.ixp_den, FilterIxpDen),
					new GFilter<FilterSmlsden,GInt16>(FilterSmlsden.aktivita, FilterAktivita),
					new GFilter<FilterSmlsden,GString>(FilterSmlsden.ucs, FilterUcs),
					new GFilter<FilterSmlsden,GString>(FilterSmlsden.ico, FilterIco),
					new GFilter<FilterSmlsden,GString>(FilterSmlsden.nazev, FilterNazev),
					new GFilter<FilterSmlsden,GInt16>(FilterSmlsden.rok, FilterRok),
					new GFilter<FilterSmlsden,GInt16>(FilterSmlsden.ktg_den, FilterKtgDen) };
		}

		/// <summary>
		/// Vytvoří request pro načtení dat
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			var a = new GAppLogicDataRequest<GFilter<FilterSmlsden>>();
			a.Filters = GetFilters();
			return a;
		}
		/// <summary>
		/// Načte data z databáze
		/// </summary>
		/// <returns></returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Načte data
		/// </summary>
		/// <param name="filters"></param>
		public GSmlsdenDataSet.SeznamDataTable ReadData(params GFilter<FilterSmlsden>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSmlsden>.JoinFilters(GetFilters(), filters));
		}
		/// <summary>
		/// Načte data z databáze podle filtrů
		/// </summary>
		/// <param name="filters"></param>
		protected virtual GSmlsdenDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSmlsden>[] filters)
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

		
		/// <summary>
		/// Načte daod  a naplní data do Dto
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterSmlsden>>)c);
		}
		/// <summary>
		/// Načte daod  a naplní data do Dto
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSmlsden>> c)
		{
			GSmlsdenDataSet.SeznamDataTable dt = ReadDbDataFiltered(c.Filters);
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(dt));
		}


		/// <summary>
		/// InternalSetData
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(DataRow row)
		{
			GSmlsdenDataSet.SeznamRow gRow = (GSmlsdenDataSet.SeznamRow)row;
			Data.ixp_den = gRow.ixp_den.Trimmed;
			Data.aktivita = gRow.aktivita;
			Data.ucs = gRow.ucs.Trimmed;
			Data.ico = gRow.ico.Trimmed;
			Data.nazev = gRow.nazev.Trimmed;
			Data.rok = gRow.rok;
			Data.ktg_den = gRow.ktg_den;
			Data.prefix = gRow.prefix.Trimmed;
			Data.suffix = gRow.suffix.Trimmed;
		}

		/// <summary>
		/// CopyFrom
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderSmlsden from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Ověří zda jsou data platná (v DB existuje a naplní hodnotu
		/// </summary>
		/// <returns></returns>
		public bool SetValidData(GString ixp_den, GInt16 aktivita, GString ucs, GString ico, GString nazev, 
			GInt16 rok, GInt16 ktg_den, GString prefix, GString suffix)
		{
			if (ixp_den == null || ixp_den.IsNull)
			{
				Clear();
				return false;
			}

			Data.ixp_den = ixp_den;
			Data.aktivita = aktivita;
			Data.ucs = ucs;
			Data.ico = ico;
			Data.nazev = nazev;
			Data.rok = rok;
			Data.ktg_den = ktg_den;
			Data.prefix = prefix;
			Data.suffix = suffix;

			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Ověří zda jsou data platná (v DB existuje a naplní hodnotu
		/// </summary>
		/// <returns></returns>
		public bool SetValidData(GString ixp_den)
		{
			if (ixp_den == null || ixp_den.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && (ixp_den.Equals(Data.ixp_den)))
				return true;

			GSmlsdenDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterSmlsden>(FilterSmlsden.ixp_den, ixp_den));
			return SetValidData(dt);
		}
		/// <summary>
		/// Naplní data podle pole klíčů
		/// </summary>
		/// <param name="keys"></param>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			SetValidData(GString.Parse(keys[0]));
		}
	

		/// <summary>
		/// Verify
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		/// <summary>
		/// Provede verifikaci Dto podle Dto generovaného aplikační logikou
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixp_den);
			return Data;
		}
	}
}
