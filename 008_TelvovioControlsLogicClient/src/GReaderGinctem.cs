using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Class to read and/or store one row of data (one set of values) to/from the datasource GGinctem (Interface IGGinctem catalogue Article.208_00)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGGinctem), typeof(GGinctemDataSet.SeznamDataTable), typeof(FilterGinctem))]
	[Field("tema", 31850112, 80, IsKey = true)]
	[Field("nazev", 31850004, 200)]
	[Field("aktivita")]
	[Field("priz_ads")]
	[Filter("tema")]
	[Filter("nazev")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("priz_ads")]
	[Filter("faze", FilterType = typeof(GString))]
	[Dependancy("faze", typeof(GReaderGincfaz), ExtField = "faze", MyFilter = "faze")]
	[Filter("JenSestavySPrizIpa", FilterType = typeof(GBoolean), IsValueFilter = true)]
	[Filter("JenTemataMdf", FilterType = typeof(GBoolean), IsValueFilter = true)]
	public class GReaderGinctem : GDataReader, ELDENIAClientGenerator482
	{
		#region protected members
		#region properties

		// db reader:
		private IGGinctem m_Reader = null;
		[Dependancy(ExtField = "faze", MyFilter = "faze")]
		public GReaderGincfaz DependancyFaze;
		protected virtual IGGinctem Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinctem)UserProcess.CreateObject(typeof(IGGinctem));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		#endregion

		#region variables

		// class member variables:
		public Dto Data = new Dto();
		private GBaseFilter<GString> m_FilterTema = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
		private GBaseFilter<GInt16> m_FilterPrizAds = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterFaze = new GBaseFilter<GString>();
		private GValueFilter<GBoolean> m_FilterJenSestavySPrizIpa = new GValueFilter<GBoolean>();
		private GValueFilter<GBoolean> m_FilterJenTemataMdf = new GValueFilter<GBoolean>();
		#endregion

		#endregion

		#region Constructors

		public GReaderGinctem(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		#endregion
		#region Public clien methods

		#region DTO

		public override Object GetDto()
		{
			return Data;
		}

		#endregion

		#region Get methods

		[Field(IsKey = true)]
		public GString Tema
		{
			get { return GString.Parse(Data.tema, 15, true); }
		}
		[Field]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 254, true); }
		}
		[Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}
		[Field]
		public GInt16 PrizAds
		{
			get { return GInt16.Parse(Data.priz_ads, true); }
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}

		#endregion

		#region Filters
		[Filter(FilterColumn = "tema")]
		public GBaseFilter<GString> FilterTema
		{
			get { return m_FilterTema; }
			set { m_FilterTema = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "priz_ads")]
		public GBaseFilter<GInt16> FilterPrizAds
		{
			get { return m_FilterPrizAds; }
			set { m_FilterPrizAds = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "faze")]
		public GBaseFilter<GString> FilterFaze
		{
			get { return m_FilterFaze; }
			set { m_FilterFaze = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "JenSestavySPrizIpa")]
		public GValueFilter<GBoolean> FilterJenSestavySPrizIpa
		{
			get { return m_FilterJenSestavySPrizIpa; }
			set { m_FilterJenSestavySPrizIpa = GAppLogicClient.CheckNullFilter(value); }
		}
		[Filter(FilterColumn = "JenTemataMdf")]
		public GValueFilter<GBoolean> FilterJenTemataMdf
		{
			get { return m_FilterJenTemataMdf; }
			set { m_FilterJenTemataMdf = GAppLogicClient.CheckNullFilter(value); }
		}
		protected virtual GFilter<FilterGinctem>[] GetFilters()
        {
			return new GFilter<FilterGinctem>[]
            {
				new GFilter<FilterGinctem,GString>(FilterGinctem.tema, FilterTema),
				new GFilter<FilterGinctem,GString>(FilterGinctem.nazev, FilterNazev),
				new GFilter<FilterGinctem,GInt16>(FilterGinctem.aktivita, FilterAktivita),
				new GFilter<FilterGinctem,GInt16>(FilterGinctem.priz_ads, FilterPrizAds),
				new GFilter<FilterGinctem,GString>(FilterGinctem.faze, FilterFaze),
				new GFilter<FilterGinctem,GBoolean>(FilterGinctem.JenSestavySPrizIpa, FilterJenSestavySPrizIpa),
				new GFilter<FilterGinctem,GBoolean>(FilterGinctem.JenTemataMdf, FilterJenTemataMdf),
				new GFilter<FilterGinctem,GString>(FilterGinctem.faze, (DependancyFaze != null && DependancyFaze.DataValid) ? new GBaseFilter<GString>(DependancyFaze.Faze) : new GBaseFilter<GString>())
            };
		}

		#endregion

		#region Read
		// request
		public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinctem>>
            {
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGinctemDataSet.SeznamDataTable ReadData(params GFilter<FilterGinctem>[] filters)
        {
			return ReadDbDataFiltered( GFilter<FilterGinctem>.JoinFilters( GetFilters(), filters));
        }

		protected virtual GGinctemDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinctem>[] filters)
		{
			try
			{
				OnDbReadStart();
				IGGinctem reader = Reader;
				return reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		#region IGDataReader methods
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinctem>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinctem>> c)
		{
			return new GAppLogicData<Dto>(c,
				ReadDbDataFiltered(c.Filters).ToDtoList<Dto>()
				);
		}

        #endregion

        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
		{
			GGinctemDataSet.SeznamRow r = (GGinctemDataSet.SeznamRow)row;
			Data.tema = r.tema.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.aktivita = r.aktivita;
			Data.priz_ads = r.priz_ads;
		}
		protected override void InternalSetData(IGDto dto)
        {
			throw new NotImplementedException();
        }

		#endregion

		#region CopyFrom
		public void CopyFrom(GReaderGinctem from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion

		#region SetValidData

		public bool SetValidData(GString tema, GString nazev, GInt16 aktivita, GInt16 priz_ads)
		{
			if (tema == null || tema.IsNull)
			{
				Clear();
				return false;
			}
			Data.tema = tema;
			Data.nazev = nazev;
			Data.aktivita = aktivita;
			Data.priz_ads = priz_ads;
			m_bDataValid = true;

			return true;
		}
		public bool SetValidData(GString tema)
		{
			if (tema == null || tema.IsNull)
			{
				Clear();
				return false;
			}
			if ( DataValid && tema.Equals(Data.tema))
			{	// no action needed
				return true;
			}

			GGinctemDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterGinctem>(FilterGinctem.tema, tema));
			return base.SetValidData(dt);
		}

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
		#endregion

		#endregion

		#region Helpers
		#region Data Interface - mostly use by reader & writer

		public override object Verify(Object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.tema);
			return Data;
		}

		#endregion

		#region Data structures

		/// <summary>
		/// Data storage 
		/// </summary>
        public class Dto : IGDto
		{
			[GKey]
			public GString tema;
			public GString nazev;
			public GInt16 aktivita;
			public GInt16 priz_ads;

		}


		#endregion
		#endregion

	}
}
