namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Client proxy pro reader sslcskz
	/// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGSslcskz), typeof(Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSslcskz))]
	[Telvovio.General.ApplicationClient.GDataReader.Field("skar_znak", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("skar_znak_txt", 31850246, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("skar_znak_zkr")]
	[Telvovio.General.ApplicationClient.GDataReader.Field("priorita")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("skar_znak")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("skar_znak_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("skar_znak_zkr")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("priorita")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderSslcskz : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.ControlsLogic.Interface.IGSslcskz m_Reader;
		
		/// <summary>
		/// Aktuální data readeru
		/// </summary>
		public Dto Data = new Dto();
		
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkarZnak = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkarZnakTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkarZnakZkr = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPriorita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
		
		/// <summary>
		/// Vytvoření instance klienta na základě instance uživatelského procesu
		/// </summary>
		public GReaderSslcskz(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) { }
		
		/// <summary>
		/// Vrací rozhraní předávané aplikační logice
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}
		
		/// <summary>
		/// Přenosový objekt dat readeru
		/// </summary>
		public class Dto : Telvovio.General.IGDto
		{
			[Telvovio.General.GKey()]
			public Telvovio.General.GString skar_znak;
			public Telvovio.General.GString skar_znak_txt;
			public Telvovio.General.GInt16 k_v;
			public Telvovio.General.GString skar_znak_zkr;
			public Telvovio.General.GInt16 priorita;
		}
		
		/// <summary>
		/// Implementace rozhraní aplikační logiky
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGSslcskz Reader {
			get {
				if ((m_Reader == null)) {
					m_Reader = ((Telvovio.ControlsLogic.Interface.IGSslcskz)(this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSslcskz))));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		/// <summary>
		/// Parametr skar_znak
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
		public Telvovio.General.GString SkarZnak {
			get {
				return Telvovio.General.GString.Parse(Data.skar_znak, 2, true);
			}
		}
		
		/// <summary>
		/// Parametr skar_znak_txt
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field()]
		public Telvovio.General.GString SkarZnakTxt {
			get {
				return Telvovio.General.GString.Parse(Data.skar_znak_txt, 50, true);
			}
		}
		
		/// <summary>
		/// Parametr k_v
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field()]
		public Telvovio.General.GInt16 KV {
			get {
				return Telvovio.General.GInt16.Parse(Data.k_v, true);
			}
		}
		
		/// <summary>
		/// Parametr skar_znak_zkr
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field()]
		public Telvovio.General.GString SkarZnakZkr {
			get {
				return Telvovio.General.GString.Parse(Data.skar_znak_zkr, 2, true);
			}
		}
		
		/// <summary>
		/// Parametr priorita
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field()]
		public Telvovio.General.GInt16 Priorita {
			get {
				return Telvovio.General.GInt16.Parse(Data.priorita, true);
			}
		}
		
		/// <summary>
		/// Metoda vymaže předchozí data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		/// <summary>
		/// Implicitní filtr skar_znak
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="skar_znak")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSkarZnak {
			get {
				return m_FilterSkarZnak;
			}
			set {
				m_FilterSkarZnak = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		/// <summary>
		/// Implicitní filtr skar_znak_txt
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="skar_znak_txt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSkarZnakTxt {
			get {
				return m_FilterSkarZnakTxt;
			}
			set {
				m_FilterSkarZnakTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		/// <summary>
		/// Implicitní filtr k_v
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="k_v")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKV {
			get {
				return m_FilterKV;
			}
			set {
				m_FilterKV = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		/// <summary>
		/// Implicitní filtr skar_znak_zkr
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="skar_znak_zkr")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSkarZnakZkr {
			get {
				return m_FilterSkarZnakZkr;
			}
			set {
				m_FilterSkarZnakZkr = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		/// <summary>
		/// Implicitní filtr priorita
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="priorita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPriorita {
			get {
				return m_FilterPriorita;
			}
			set {
				m_FilterPriorita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		/// <summary>
		/// Vrací pole filtrů
		/// </summary>
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] {
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterSslcskz.skar_znak, this.FilterSkarZnak),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterSslcskz.skar_znak_txt, this.FilterSkarZnakTxt),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterSslcskz.k_v, this.FilterKV),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterSslcskz.skar_znak_zkr, this.FilterSkarZnakZkr),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterSslcskz.priorita, this.FilterPriorita)};
		}
		
		/// <summary>
		/// Vrací požadavek s aktivními filtry
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>> request = new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>>();
			request.Filters = GetFilters();
			return request;
		}
		
		/// <summary>
		/// Metoda načte data z aplikační logiky pomocí aktivních filtrů
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Metoda provede načtení dat pomocí aktivních a předaných filtrů
		/// </summary>
		public Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] filters)
		{
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>.JoinFilters(GetFilters(), filters));
		}
		
		/// <summary>
		/// Metoda přistupuje do aplikační logiky, aniž by nastavovala data dalším objektům a bez nastavení posledního načtení
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] filters)
		{
			try {
				OnDbReadStart();
				return Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
			}
			finally {
				OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// Metoda provede načtení dat na základě předaného filtru
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData(((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>>)(c)));
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>> c)
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
		}
		
		/// <summary>
		/// Metoda slouží pro interní nastavení dat reader klienta na základě aktuálního záznamu
		/// </summary>
		protected override void InternalSetData(System.Data.DataRow row)
		{
			Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamRow typed_row = ((Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamRow)(row));
			Data.skar_znak = typed_row.skar_znak.Trimmed;
			Data.skar_znak_txt = typed_row.skar_znak_txt.Trimmed;
			Data.k_v = typed_row.k_v;
			Data.skar_znak_zkr = typed_row.skar_znak_zkr.Trimmed;
			Data.priorita = typed_row.priorita;
		}
		
		/// <summary>
		/// Metoda překopíruje data z jiného objektu reader
		/// </summary>
		public void CopyFrom(GReaderSslcskz from)
		{
			this.Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

        /// <summary>
        /// Metoda nastaví klientský reader ze vstupních hodnot
        /// </summary>
		public bool SetValidData(Telvovio.General.GString skar_znak, Telvovio.General.GString skar_znak_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString skar_znak_zkr, Telvovio.General.GInt16 priorita)
		{
			if ((skar_znak == null) || skar_znak.IsNull) {
				// pouze v nevalidním případě
				Clear();
				return false;
			}
			Data.skar_znak = skar_znak;
			Data.skar_znak_txt = skar_znak_txt;
			Data.k_v = k_v;
			Data.skar_znak_zkr = skar_znak_zkr;
			Data.priorita = priorita;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Metoda nastaví klientský reader ze vstupních hodnot načtených data z aplikační logiky
		/// </summary>
		public bool SetValidData(Telvovio.General.GString skar_znak)
		{
			if ((skar_znak == null) || skar_znak.IsNull) {
				// pouze v nevalidním případě
				Clear();
				return false;
			}
			if ((this.DataValid && skar_znak.Equals(Data.skar_znak))) {
				// ten samý kód, nemusí se načítat
				return true;
			}
			Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] filters = new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>[] {
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslcskz>(Telvovio.ControlsLogic.Interface.FilterSslcskz.skar_znak, skar_znak)};
			Telvovio.ControlsLogic.Interface.GSslcskzDataSet.SeznamDataTable typed_table = ReadDbDataFiltered(filters);
			return SetValidData(typed_table);
		}
		
		/// <summary>
		/// Metoda nastaví reader na základě textových klíčů.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(Telvovio.General.GString.Parse(keys[0]));
		}

		/// <summary>
		/// Metoda kontroluje, zdali jsou v prohlížeči načteny data, které existují i v centrální databázi.
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		
		/// <summary>
		/// Metoda kontroluje, zdali jsou v prohlížeči načteny data, které existují i v centrální databázi.
		/// </summary>
		/// <param name="o">Aktuální data</param>
		/// <returns>objekt typu dto s daty načtenými podle klíče</returns>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.skar_znak);
			return Data;
		}
	}
}
