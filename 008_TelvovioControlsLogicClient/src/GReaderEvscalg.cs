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
	/// Reader algoritmu
	/// </summary>
	[FilterNeurceno("algoritmus")]
	[Filter("algoritmus")]
	[Filter("algoritmus_txt")]
	[Field("algoritmus", IsKey = true)]
	[Field("algoritmus_txt")]
	[DataSource(typeof(IGEvscalg), typeof(GEvscalgDataSet.SeznamDataTable), typeof(FilterEvscalg))]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEvscalg : GDataReader, ELDENIAClientGenerator482
	{
		private IGEvscalg m_Reader = null;

		/// <summary>
		/// Reader
		/// </summary>
		protected virtual IGEvscalg Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGEvscalg)UserProcess.CreateObject(typeof(IGEvscalg));
				}

				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Data objektu
		/// </summary>
		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterAlgoritmus = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterAlgoritmusTxt = new GBaseFilter<GString>();
		private bool m_FilterNeurceno = false;

		#region Konstruktory a inicializace

		/// <summary>
		/// Konstruktor aplikačního objektu GReaderEvscalg
		/// </summary>
		/// <param name="userProcess">Proces logiky klienta</param>
		public GReaderEvscalg(GUserProcess userProcess) : base(userProcess) { }

		/// <summary>
		/// GetDto
		/// </summary>
		/// <returns>Objekt Data</returns>
		public override object GetDto() { return Data; }

		#endregion Konstruktory a inicializace

		#region Vlastnosti

		/// <summary>
		/// algoritmus
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 Algoritmus
		{
			get { return GInt16.Parse(Data.algoritmus, true); }
		}

		/// <summary>
		/// algoritmus_txt
		/// </summary>
		[Field()]
		public GString AlgoritmusTxt
		{
			get { return GString.Parse(Data.algoritmus_txt, ushort.MaxValue, true); }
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
		/// Filtr FilterAlgoritmus
		/// </summary>
		[Filter(FilterColumn = "algoritmus")]
		public GBaseFilter<GInt16> FilterAlgoritmus
		{
			get { return m_FilterAlgoritmus; }
			set { m_FilterAlgoritmus = CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr FilterAlgoritmusTxt
		/// </summary>
		[Filter(FilterColumn = "algoritmus_txt")]
		public GBaseFilter<GString> FilterAlgoritmusTxt
		{
			get { return m_FilterAlgoritmusTxt; }
			set { m_FilterAlgoritmusTxt = CheckNullFilter(value); }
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
		protected virtual GFilter<FilterEvscalg>[] GetFilters()
		{
			return new GFilter<FilterEvscalg>[]
			{
				new GFilter<FilterEvscalg, GInt16>(FilterEvscalg.algoritmus, FilterAlgoritmus)
				,new GFilter<FilterEvscalg, GString>(FilterEvscalg.algoritmus_txt, FilterAlgoritmusTxt)
				,FilterNeurceno
					? new GFilter<FilterEvscalg, GInt16>(FilterEvscalg.algoritmus, OperatorEnum.Equals, new GInt16(0))
					: new GFilter<FilterEvscalg, GInt16>(FilterEvscalg.algoritmus)
			};
		}

		/// <summary>
		/// Vytvoří GAppLogicDataRequest
		/// </summary>
		/// <returns>GAppLogicDataRequest</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvscalg>>() { Filters = GetFilters() };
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
		public GEvscalgDataSet.SeznamDataTable ReadData(params GFilter<FilterEvscalg>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvscalg>.JoinFilters(GetFilters(), filters)) as GEvscalgDataSet.SeznamDataTable;
		}

		/// <summary>
		/// Čte data s filtry
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>filtrovaná data</returns>
		protected virtual GEvscalgDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEvscalg>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvscalg>>)c);
		}

		/// <summary>
		/// Čtení dat
		/// </summary>
		/// <param name="c">GAppLogicDataRequest</param>
		/// <returns>GAppLogicData</returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEvscalg>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		/// <summary>
		/// Nastavuje data
		/// </summary>
		/// <param name="row">DataRow</param>
		protected override void InternalSetData(DataRow row)
		{
			GEvscalgDataSet.SeznamRow r = (GEvscalgDataSet.SeznamRow)row;
			Data.algoritmus = r.algoritmus;
			Data.algoritmus_txt = r.algoritmus_txt.Trimmed;
		}
		#endregion Čtení dat

		#region Nastavení dat...

		/// <summary>
		/// Kopíruje data z jiného readeru
		/// </summary>
		/// <param name="from">Zdrojový objekt</param>
		public void CopyFrom(GReaderEvscalg from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>	
		/// <param name="algoritmus">algoritmus</param>
		/// <param name="algoritmus_txt">algoritmus_txt</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 algoritmus, GString algoritmus_txt)
		{
			if(algoritmus == null || algoritmus.IsNull)
			{
				Clear();
				return false;
			}

			Data.algoritmus = algoritmus;
			Data.algoritmus_txt = algoritmus_txt;

			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastavuje validní data
		/// </summary>
		/// <param name="algoritmus">algoritmus</param>
		/// <returns>true/false = načtení dat proběhlo úspěšně/neúspěšně</returns>
		public bool SetValidData(GInt16 algoritmus)
		{
			if(algoritmus == null || algoritmus.IsNull)
			{
				Clear();
				return false;
			}

			if(DataValid && algoritmus.Equals(Data.algoritmus))
			{
				return true;
			}

			GEvscalgDataSet.SeznamDataTable d = ReadDbDataFiltered(GBaseFilter<IGDbType>.ToFilter(algoritmus, FilterEvscalg.algoritmus));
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
		/// <param name="o">Data objektu (GReaderEvscalg.Dto)</param>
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
			SetValidData(o.algoritmus);
			return Data;
		}


		/// <summary>
		/// dto objekt GReaderEvscalg
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// algoritmus
			/// </summary>
			[GKey]
			public GInt16 algoritmus;
			/// <summary>
			/// algoritmus_txt
			/// </summary>
			public GString algoritmus_txt;
		}
	}
}
