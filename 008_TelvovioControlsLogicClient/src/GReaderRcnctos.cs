namespace Telvovio.ControlsLogic.Client
{ 
	using System;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using System.Data;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// GReaderRcnctos generator
	/// </summary>
	[GDataReader.DataSource(typeof(IGRcnctos), typeof(GRcnctosDataSet.SeznamDataTable), typeof(FilterRcnctos))]
	[GDataReader.Field("typ_dos", 31850349, 100, IsKey=true)]
	[GDataReader.Field("typ_dos_txt")]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("typ_dos")]
	[GDataReader.Filter("typ_dos_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.FilterNeurceno("typ_dos")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
	public class GReaderRcnctos : GDataReader, ELDENIAClientGenerator482
	{
		private IGRcnctos m_Reader;
		protected virtual IGRcnctos Reader {
			get
			{
				if (m_Reader==null) 
					m_Reader = (IGRcnctos)UserProcess.CreateObject(typeof(IGRcnctos));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public class Dto : Telvovio.General.IGDto
		{
			/// <summary>
			/// Datový prvek typ_dos
			/// </summary>
			[GKey]
			public GInt16 typ_dos;

			/// <summary>
			/// Datový prvek typ_dos_txt
			/// </summary>
			public GString typ_dos_txt;

			/// <summary>
			/// Datový prvek k_v
			/// </summary>
			public GInt16 k_v;
		}
		/// <summary>
		/// Reprezentuje prvek DtoItem vytvořený z ovládacího prvku nebo z jeho části
		/// Element DtoItem created from control or from its part
		/// </summary>
		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterTypDos = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypDosTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		/// <summary>
		/// Konstruktor
		/// </summary>
		public GReaderRcnctos(GUserProcess userProcess) : base(userProcess)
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
		/// Property pro datový prvek typ_dos
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypDos
		{
			get
			{
				return GInt16.Parse(Data.typ_dos, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek typ_dos_txt
		/// </summary>
		[GDataReader.Field]
		public GString TypDosTxt
		{
			get
			{
				return GString.Parse(Data.typ_dos_txt, 50, true);
			}
		}
		/// <summary>
		/// Property pro datový prvek k_v
		/// </summary>
		[GDataReader.Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v, true);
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
		/// Filtr pro datový prvek typ_dos
		/// </summary>
		[GDataReader.Filter(FilterColumn = "typ_dos")]
		public GBaseFilter<GInt16> FilterTypDos
		{
			get
			{
				return m_FilterTypDos;
			}
			set
			{
				m_FilterTypDos = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek typ_dos_txt
		/// </summary>
		[GDataReader.Filter(FilterColumn = "typ_dos_txt")]
		public GBaseFilter<GString> FilterTypDosTxt
		{
			get
			{
				return m_FilterTypDosTxt;
			}
			set
			{
				m_FilterTypDosTxt = CheckNullFilter(value);
			}
		}


		/// <summary>
		/// Filtr pro datový prvek k_v
		/// </summary>
		[GDataReader.Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = CheckNullFilter(value);
			}
		}


		private bool m_FilterNeurceno;
		/// <summary>
		/// Pokud true, odfiltruje neurčená čísla dokladů
		/// </summary>
		[GDataReader.Filter]
		public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}
	

		/// <summary>
		/// Vrací filtry pro DB 
		/// </summary>
		protected virtual GFilter<FilterRcnctos>[] GetFilters()
		{
			return new GFilter<FilterRcnctos>[] { 
					new GFilter<FilterRcnctos,GInt16>(FilterRcnctos.typ_dos, FilterTypDos),
					new GFilter<FilterRcnctos,GString>(FilterRcnctos.typ_dos_txt, FilterTypDosTxt),
					new GFilter<FilterRcnctos,GInt16>(FilterRcnctos.k_v, FilterKV),
					FilterNeurceno ? 
						new GFilter<FilterRcnctos,GInt16>(FilterRcnctos.typ_dos, OperatorEnum.GreaterThan, new GInt16(0))
						: new GFilter<FilterRcnctos,GInt16>(FilterRcnctos.typ_dos) };
		}

		/// <summary>
		/// Vytvoří request pro načtení dat
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			var a = new GAppLogicDataRequest<GFilter<FilterRcnctos>>();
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
		public GRcnctosDataSet.SeznamDataTable ReadData(params GFilter<FilterRcnctos>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterRcnctos>.JoinFilters(GetFilters(), filters));
		}
		/// <summary>
		/// Načte data z databáze podle filtrů
		/// </summary>
		/// <param name="filters"></param>
		protected virtual GRcnctosDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRcnctos>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterRcnctos>>)c);
		}
		/// <summary>
		/// Načte daod  a naplní data do Dto
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRcnctos>> c)
		{
			GRcnctosDataSet.SeznamDataTable dt = ReadDbDataFiltered(c.Filters);
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(dt));
		}


		/// <summary>
		/// InternalSetData
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(DataRow row)
		{
			GRcnctosDataSet.SeznamRow gRow = (GRcnctosDataSet.SeznamRow)row;
			Data.typ_dos = gRow.typ_dos;
			Data.typ_dos_txt = gRow.typ_dos_txt.Trimmed;
			Data.k_v = gRow.k_v;
		}

		/// <summary>
		/// CopyFrom
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderRcnctos from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Ověří zda jsou data platná (v DB existuje a naplní hodnotu
		/// </summary>
		/// <returns></returns>
		public bool SetValidData(GInt16 typ_dos, GString typ_dos_txt, GInt16 k_v)
		{
			if (typ_dos == null || typ_dos.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_dos = typ_dos;
			Data.typ_dos_txt = typ_dos_txt;
			Data.k_v = k_v;

			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Ověří zda jsou data platná (v DB existuje a naplní hodnotu
		/// </summary>
		/// <returns></returns>
		public bool SetValidData(GInt16 typ_dos)
		{
			if (typ_dos == null || typ_dos.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && (typ_dos.Equals(Data.typ_dos)))
				return true;

			GRcnctosDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterRcnctos>(FilterRcnctos.typ_dos, typ_dos));
			return SetValidData(dt);
		}
		/// <summary>
		/// Naplní data podle pole klíčů
		/// </summary>
		/// <param name="keys"></param>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			SetValidData(GInt16.Parse(keys[0]));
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
			SetValidData(o.typ_dos);
			return Data;
		}
	}
}
