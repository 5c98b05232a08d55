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
	/// Čtečka typu otázky
	/// </summary>
	[FilterNeurceno("typ_otazky")]
	[Filter("typ_otazky")]
	[Filter("typ_otazky_txt")]
	[Field("typ_otazky", IsKey = true)]
	[Field("typ_otazky_txt")]
	[DataSource(typeof(IGEvsctot), typeof(GEvsctotDataSet.SeznamDataTable), typeof(FilterEvsctot))]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEvsctot : GDataReader, ELDENIAClientGenerator482
	{
		private IGEvsctot m_Reader = null;

		/// <summary>
		/// Reader
		/// </summary>
		protected virtual IGEvsctot Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGEvsctot)UserProcess.CreateObject(typeof(IGEvsctot));
				}

				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Data objektu
		/// </summary>
		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterTypOtazky = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypOtazkyTxt = new GBaseFilter<GString>();
		private bool m_FilterNeurceno = false;

		#region Konstruktory a inicializace

		/// <summary>
		/// Konstruktor aplikačního objektu GReaderEvsctot
		/// </summary>
		/// <param name="userProcess">Proces logiky klienta</param>
		public GReaderEvsctot(GUserProcess userProcess) : base(userProcess) { }

		/// <summary>
		/// GetDto
		/// </summary>
		/// <returns>Objekt Data</returns>
		public override object GetDto() { return Data; }

		#endregion Konstruktory a inicializace

		#region Vlastnosti

		/// <summary>
		/// typ_otazky
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 TypOtazky
		{
			get { return GInt16.Parse(Data.typ_otazky, true); }
		}

		/// <summary>
		/// typ_otazky_txt
		/// </summary>
		[Field()]
		public GString TypOtazkyTxt
		{
			get { return GString.Parse(Data.typ_otazky_txt, ushort.MaxValue, true); }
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
		/// Filtr FilterTypOtazky
		/// </summary>
		[Filter(FilterColumn = "typ_otazky")]
		public GBaseFilter<GInt16> FilterTypOtazky
		{
			get { return m_FilterTypOtazky; }
			set { m_FilterTypOtazky = CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr FilterTypOtazkyTxt
		/// </summary>
		[Filter(FilterColumn = "typ_otazky_txt")]
		public GBaseFilter<GString> FilterTypOtazkyTxt
		{
			get { return m_FilterTypOtazkyTxt; }
			set { m_FilterTypOtazkyTxt = CheckNullFilter(value); }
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
		protected virtual GFilter<FilterEvsctot>[] GetFilters()
		{
			return new GFilter<FilterEvsctot>[]
			{
				new GFilter<FilterEvsctot, GInt16>(FilterEvsctot.typ_otazky, FilterTypOtazky)
				,new GFilter<FilterEvsctot, GString>(FilterEvsctot.typ_otazky_txt, FilterTypOtazkyTxt)
				,FilterNeurceno
					? new GFilter<FilterEvsctot, GInt16>(FilterEvsctot.typ_otazky, OperatorEnum.Equals, new GInt16(0))
					: new GFilter<FilterEvsctot, GInt16>(FilterEvsctot.typ_otazky)
			};
		}

		/// <summary>
		/// Vytvoří GAppLogicDataRequest
		/// </summary>
		/// <returns>GAppLogicDataRequest</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvsctot>>() { Filters = GetFilters() };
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
		public GEvsctotDataSet.SeznamDataTable ReadData(params GFilter<FilterEvsctot>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvsctot>.JoinFilters(GetFilters(), filters)) as GEvsctotDataSet.SeznamDataTable;
		}

		/// <summary>
		/// Čte data s filtry
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>filtrovaná data</returns>
		protected virtual GEvsctotDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEvsctot>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvsctot>>)c);
		}

		/// <summary>
		/// Čtení dat
		/// </summary>
		/// <param name="c">GAppLogicDataRequest</param>
		/// <returns>GAppLogicData</returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEvsctot>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		/// <summary>
		/// Nastavuje data
		/// </summary>
		/// <param name="row">DataRow</param>
		protected override void InternalSetData(DataRow row)
		{
			GEvsctotDataSet.SeznamRow r = (GEvsctotDataSet.SeznamRow)row;
			Data.typ_otazky = r.typ_otazky;
			Data.typ_otazky_txt = r.typ_otazky_txt.Trimmed;
		}
		#endregion Čtení dat

		#region Nastavení dat...

		/// <summary>
		/// Kopíruje data z jiného readeru
		/// </summary>
		/// <param name="from">Zdrojový objekt</param>
		public void CopyFrom(GReaderEvsctot from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>	
		/// <param name="typ_otazky">typ_otazky</param>
		/// <param name="typ_otazky_txt">typ_otazky_txt</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 typ_otazky, GString typ_otazky_txt)
		{
			if(typ_otazky == null || typ_otazky.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_otazky = typ_otazky;
			Data.typ_otazky_txt = typ_otazky_txt;

			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>
		/// <param name="typ_otazky">typ_otazky</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 typ_otazky)
		{
			if(typ_otazky == null || typ_otazky.IsNull)
			{
				Clear();
				return false;
			}

			if(DataValid && typ_otazky.Equals(Data.typ_otazky))
			{
				return true;
			}

			GEvsctotDataSet.SeznamDataTable d = ReadDbDataFiltered(GBaseFilter<IGDbType>.ToFilter(typ_otazky, FilterEvsctot.typ_otazky));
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
		/// <param name="o">Data objektu (GReaderEvsctot.Dto)</param>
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
			SetValidData(o.typ_otazky);
			return Data;
		}


		/// <summary>
		/// dto objekt GReaderEvsctot
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// typ_otazky
			/// </summary>
			[GKey]
			public GInt16 typ_otazky;
			/// <summary>
			/// typ_otazky_txt
			/// </summary>
			public GString typ_otazky_txt;
		}
	}
}
