#pragma warning disable 0168
using System;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;



namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Číselník hodnocení - schopní / neschopný
	/// </summary>
	[FilterNeurceno("hodnoceni")]
	[Filter("hodnoceni")]
	[Filter("hodnoceni_txt")]
	[Field("hodnoceni", IsKey = true)]
	[Field("hodnoceni_txt")]
	[DataSource(typeof(IGEvschod), typeof(GEvschodDataSet.SeznamDataTable), typeof(FilterEvschod))]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEvschod : GDataReader, ELDENIAClientGenerator482
	{
		private IGEvschod m_Reader = null;

		/// <summary>
		/// Reader
		/// </summary>
		protected virtual IGEvschod Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGEvschod)UserProcess.CreateObject(typeof(IGEvschod));
				}

				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Data objektu
		/// </summary>
		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterHodnoceni = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterHodnoceniTxt = new GBaseFilter<GString>();
		private bool m_FilterNeurceno = false;

		#region Konstruktory a inicializace

		/// <summary>
		/// Konstruktor aplikačního objektu GReaderEvschod
		/// </summary>
		/// <param name="userProcess">Proces logiky klienta</param>
		public GReaderEvschod(GUserProcess userProcess) : base(userProcess) { }

		/// <summary>
		/// GetDto
		/// </summary>
		/// <returns>Objekt Data</returns>
		public override object GetDto() { return Data; }

		#endregion Konstruktory a inicializace

		#region Vlastnosti

		/// <summary>
		/// hodnoceni
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 Hodnoceni
		{
			get { return GInt16.Parse(Data.hodnoceni, true); }
		}

		/// <summary>
		/// hodnoceni_txt
		/// </summary>
		[Field()]
		public GString HodnoceniTxt
		{
			get { return GString.Parse(Data.hodnoceni_txt, ushort.MaxValue, true); }
		}

		/// <summary>
		/// Reset dat
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}

		#endregion Vlastnosti

		#region Filtry
		/// <summary>
		/// Filtr FilterHodnoceni
		/// </summary>
		[Filter(FilterColumn = "hodnoceni")]
		public GBaseFilter<GInt16> FilterHodnoceni
		{
			get { return m_FilterHodnoceni; }
			set { m_FilterHodnoceni = CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr FilterHodnoceniTxt
		/// </summary>
		[Filter(FilterColumn = "hodnoceni_txt")]
		public GBaseFilter<GString> FilterHodnoceniTxt
		{
			get { return m_FilterHodnoceniTxt; }
			set { m_FilterHodnoceniTxt = CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr neurčeno
		/// </summary>
		[Filter()]
		public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}


		/// <summary>
		/// Vrací pole jednotlivých filtrů
		/// </summary>
		/// <returns>GFilter[]</returns>
		protected virtual GFilter<FilterEvschod>[] GetFilters()
		{
			return new GFilter<FilterEvschod>[]
			{
				new GFilter<FilterEvschod, GInt16>(FilterEvschod.hodnoceni, FilterHodnoceni)
				,new GFilter<FilterEvschod, GString>(FilterEvschod.hodnoceni_txt, FilterHodnoceniTxt)
				,FilterNeurceno
					? new GFilter<FilterEvschod, GInt16>(FilterEvschod.hodnoceni, OperatorEnum.Equals, new GInt16(0))
					: new GFilter<FilterEvschod, GInt16>(FilterEvschod.hodnoceni)
			};
		}

		/// <summary>
		/// Vytvoří GAppLogicDataRequest
		/// </summary>
		/// <returns>GAppLogicDataRequest</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvschod>>() { Filters = GetFilters() };
		}
		#endregion Filtry

		#region Čtení dat

		/// <summary>
		/// Čte DataTable
		/// </summary>
		/// <returns>DataTable</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Čte data s filtry
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>filtrovaná data</returns>
		public GEvschodDataSet.SeznamDataTable ReadData(params GFilter<FilterEvschod>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvschod>.JoinFilters(GetFilters(), filters)) as GEvschodDataSet.SeznamDataTable;
		}

		/// <summary>
		/// Čte data s filtry
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>filtrovaná data</returns>
		protected virtual GEvschodDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEvschod>[] filters)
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
		/// Vrací data z requestu
		/// </summary>
		/// <param name="c">IGAppLogicDataRequest</param>
		/// <returns>data</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvschod>>)c);
		}

		/// <summary>
		/// Čtení dat
		/// </summary>
		/// <param name="c">GAppLogicDataRequest</param>
		/// <returns>GAppLogicData</returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEvschod>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		/// <summary>
		/// Nastavuje data
		/// </summary>
		/// <param name="row">DataRow</param>
		protected override void InternalSetData(DataRow row)
		{
			GEvschodDataSet.SeznamRow r = (GEvschodDataSet.SeznamRow)row;
			Data.hodnoceni = r.hodnoceni;
			Data.hodnoceni_txt = r.hodnoceni_txt.Trimmed;
		}
		#endregion Čtení dat

		#region Nastavení dat...

		/// <summary>
		/// Kopíruje data z jiného readeru
		/// </summary>
		/// <param name="from">Zdrojový objekt</param>
		public void CopyFrom(GReaderEvschod from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>	
		/// <param name="hodnoceni">hodnoceni</param>
		/// <param name="hodnoceni_txt">hodnoceni_txt</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 hodnoceni, GString hodnoceni_txt)
		{
			if(hodnoceni == null || hodnoceni.IsNull)
			{
				Clear();
				return false;
			}

			Data.hodnoceni = hodnoceni;
			Data.hodnoceni_txt = hodnoceni_txt;

			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>
		/// <param name="hodnoceni">hodnoceni</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 hodnoceni)
		{
			if(hodnoceni == null || hodnoceni.IsNull)
			{
				Clear();
				return false;
			}

			if(DataValid && hodnoceni.Equals(Data.hodnoceni))
			{
				return true;
			}

			GEvschodDataSet.SeznamDataTable d = ReadDbDataFiltered(GBaseFilter<IGDbType>.ToFilter(hodnoceni, FilterEvschod.hodnoceni));
			return SetValidData(d);
		}


		/// <summary>
		/// Nastavuje validní data podle klíčů
		/// </summary>
		/// <param name="keys">string[] of keys</param>		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		#endregion Nastavení dat...


		/// <summary>
		/// DEPRECATED!!! Do not use, use method with type Dto as parameter. Generated for backward compatibility.
		/// </summary>
		/// <param name="o">Data objektu (GReaderEvschod.Dto)</param>
		/// <returns>ověřená data</returns>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <summary>
		/// Verifikace dat odeslaných klientem v DTO objektu neparametrizovaným test metodou
		/// </summary>
		/// <param name="o">Data objektu</param>
		/// <returns>ověřená data</returns>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.hodnoceni);
			return Data;
		}


		/// <summary>
		/// dto objekt GReaderEvschod
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// hodnoceni
			/// </summary>
			[GKey]
			public GInt16 hodnoceni;
			/// <summary>
			/// hodnoceni_txt
			/// </summary>
			public GString hodnoceni_txt;
		}
	}
}
