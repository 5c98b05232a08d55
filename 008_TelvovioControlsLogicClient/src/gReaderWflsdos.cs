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
	/// Třída, která obsahuje data z tabulky wflsdos
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSource(typeof(IGWflsdos), typeof(GWflsdosDataSet.SeznamDataTable), typeof(FilterWflsdos))]
	[Field("nazev", 0x01E5FE7A, 0x78)]
	[Field("dor_sluzba", 0x01E5FE7B, 0x50, IsKey = true)]
	[Field("k_v")]
	[Filter("dor_sluzba")]
	[Filter("nazev")]
	[Filter("k_v")]
	public class GReaderWflsdos : GDataReader, ELDENIAClientGenerator482
	{
		#region Conversion Reader
		IGWflsdos m_Reader = null;

		/// <summary>
		/// Metoda vloží UserProcess a další potřebné parametry do třídy Row
		/// </summary>
		/// <param name="row"></param>
		public void NewDorSluzba(GWflsdosDataSet.SeznamRow row) { Reader.NewDorSluzba(row); }

		/// <summary>
		/// Gets the logical layer.
		/// </summary>
		protected virtual IGWflsdos Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflsdos)UserProcess.CreateObject(typeof(IGWflsdos));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		#endregion

		/// <summary>
		/// Inner data, all data returned from the server, or sent to the server are represented by this object
		/// </summary>
		public Dto Data = new Dto();

		/// <summary>
		/// Vnitřní struktura dat, který se posílá na server. Data se většinou rovnají datům v LogicObjektu.
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// (50) Název služby
			/// </summary>
			public GString nazev;
			/// <summary>
			/// (15) Kód služby - 59-61
			/// </summary>
			[GKey]
			public GString dor_sluzba;
			/// <summary>
			/// (0) 
			/// </summary>
			public GInt16 k_v;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public GReaderWflsdos(GUserProcess userProcess) : base(userProcess)
		{
		}

		/// <summary>
		/// GET {NazevTabulky (50)}
		/// Název služby
		/// </summary>
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, (ushort)50, true); } }
		/// <summary>
		/// GET {DorSluzba (15)}
		/// Kód služby - 59-61
		/// </summary>
		[Field(IsKey = true)]
		public GString DorSluzba { get { return GString.Parse(Data.dor_sluzba, (ushort)15, true); } }
		/// <summary>
		/// GET {KV (0)}
		/// </summary>
		[Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }


		#region FilterColumns
		GBaseFilter<GString> m_FilterDorSluzba = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr {DorSluzba}
		/// </summary>
		[Filter(FilterColumn = "dor_sluzba")]
		public GBaseFilter<GString> FilterDorSluzba { get { return m_FilterDorSluzba; } set { m_FilterDorSluzba = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {Nazev}
		/// </summary>
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {KV}
		/// </summary>
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); } }

		#endregion

		/// <summary>
		/// Vrátí seznam filtrů
		/// </summary>
		protected virtual GFilter<FilterWflsdos>[] GetFilters()
		{
			return new GFilter<FilterWflsdos>[] { new GFilter<FilterWflsdos, GString>(FilterWflsdos.dor_sluzba, FilterDorSluzba),
												 new GFilter<FilterWflsdos, GString>(FilterWflsdos.nazev, FilterNazev),
												 new GFilter<FilterWflsdos, GInt16>(FilterWflsdos.k_v, FilterKV),
			};
		}

		/// <summary>
		/// Creates the request.
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflsdos>> { Filters = GetFilters() };
		}

		/// <summary>
		/// Reads Db data.
		/// </summary>
		/// <returns></returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Provede výběr dat s aplikací filtrů.
		/// </summary>
		public GWflsdosDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsdos>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflsdos>.JoinFilters(GetFilters(), filters));
		}

		/// <summary>
		/// Provede výběr dat s aplikací filtrů.
		/// </summary>
		protected virtual GWflsdosDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsdos>[] filters)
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
		/// Reads the data.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflsdos>>)c);
		}

		/// <summary>
		/// Reads the data.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsdos>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		#region Set valid data
		/// <summary>
		/// Set data, that are validated in the database 
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			GWflsdosDataSet.SeznamRow dr = (GWflsdosDataSet.SeznamRow)row;
			Data.nazev = dr.nazev.Trimmed;
			Data.dor_sluzba = dr.dor_sluzba.Trimmed;
			Data.k_v = dr.k_v;
		}
		/// <summary>
		/// Set new data from other data reader
		/// </summary>
		public void CopyFrom(GReaderWflsdos from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Set valid data form components
		/// </summary>
		public bool SetValidData(GString nazev, GString dor_sluzba, GInt16 k_v)
		{
			if ((dor_sluzba == null) || (dor_sluzba.IsNull))
			{
				Clear();
				return false;
			}
			Data.nazev = nazev;
			Data.dor_sluzba = dor_sluzba;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Set valid data form components
		/// </summary>
		public bool SetValidData(GString dor_sluzba)
		{
			if ((dor_sluzba == null) || (dor_sluzba.IsNull))
			{
				Clear();
				return false;
			}
			if (DataValid && dor_sluzba.Equals(Data.dor_sluzba)) return true;
			GWflsdosDataSet.SeznamDataTable data = ReadDbDataFiltered(
												new GFilter<FilterWflsdos>(FilterWflsdos.dor_sluzba, dor_sluzba));
			return SetValidData(data);
		}

		/// <summary>
		/// Set s, that are validated in the database 
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		#endregion

		#region Verify
		/// <summary>
		/// Vykoná pouze verifikaci datového rozhraní
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <summary>
		/// Vykoná pouze verifikaci datového rozhraní
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.dor_sluzba);
			return Data;
		}
		#endregion

		public override object GetDto() { return Data; }
		/// <summary>
		/// Reset data.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
	}
}
