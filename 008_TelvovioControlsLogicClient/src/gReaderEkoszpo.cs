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
	/// Třída, která obsahuje data z tabulky ekoszpo
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGEkoszpo), typeof(GEkoszpoDataSet.SeznamDataTable), typeof(FilterEkoszpo))]
	[Field("nazev", 0x01E5FE14, 0x64)]
	[Field("kod_zdrav_poj", 0x01E5FE40, 0x23, IsKey = true)]
	[Field("ixs_esu")]
	[Field("zkratka")]
	[Field("aktivita")]
	[Filter("kod_zdrav_poj")]
	[Filter("ixs_esu")]
	[Filter("nazev")]
	[Filter("zkratka")]
	[Filter("aktivita", DefaultValue = 100)]
	public class GReaderEkoszpo : GDataReader, ELDENIAClientGenerator482
	{
		#region Conversion Reader
		IGEkoszpo m_Reader = null;

		/// <summary>
		/// Gets the logical layer.
		/// </summary>
		protected virtual IGEkoszpo Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGEkoszpo)UserProcess.CreateObject(typeof(IGEkoszpo));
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
			/// (50) Název pojišťovny
			/// </summary>
			public GString nazev;
			/// <summary>
			/// (10) Kód pojišťovny - 532
			/// </summary>
			[GKey]
			public GString kod_zdrav_poj;
			/// <summary>
			/// (12) ÚZEML - z registru ZSP
			/// </summary>
			public GString ixs_esu;
			/// <summary>
			/// (16) Zkratka
			/// </summary>
			public GString zkratka;
			/// <summary>
			/// (0) 100 aktivní zdravotní pojišťovna
			/// </summary>
			public GInt16 aktivita;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public GReaderEkoszpo(GUserProcess userProcess) : base(userProcess)
		{
		}

		/// <summary>
		/// GET {NazevTabulky (50)}
		/// Název pojišťovny
		/// </summary>
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, (ushort)50, true); } }
		/// <summary>
		/// GET {KodZdravPoj (10)}
		/// Kód pojišťovny - 532
		/// </summary>
		[Field(IsKey = true)]
		public GString KodZdravPoj { get { return GString.Parse(Data.kod_zdrav_poj, (ushort)10, true); } }
		/// <summary>
		/// GET {IxsEsu (12)}
		/// ÚZEML - z registru ZSP
		/// </summary>
		[Field]
		public GString IxsEsu { get { return GString.Parse(Data.ixs_esu, (ushort)12, true); } }
		/// <summary>
		/// GET {Zkratka (16)}
		/// Zkratka
		/// </summary>
		[Field]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, (ushort)16, true); } }
		/// <summary>
		/// GET {Aktivita (0)}
		/// 100 aktivní zdravotní pojišťovna
		/// </summary>
		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }


		#region FilterColumns
		GBaseFilter<GString> m_FilterKodZdravPoj = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		/// <summary>
		/// Filtr {KodZdravPoj}
		/// </summary>
		[Filter(FilterColumn = "kod_zdrav_poj")]
		public GBaseFilter<GString> FilterKodZdravPoj { get { return m_FilterKodZdravPoj; } set { m_FilterKodZdravPoj = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {IxsEsu}
		/// </summary>
		[Filter(FilterColumn = "ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu { get { return m_FilterIxsEsu; } set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {Nazev}
		/// </summary>
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {Zkratka}
		/// </summary>
		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka { get { return m_FilterZkratka; } set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); } }
		/// <summary>
		/// Filtr {Aktivita}
		/// </summary>
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }

		#endregion

		/// <summary>
		/// Vrátí seznam filtrů
		/// </summary>
		protected virtual GFilter<FilterEkoszpo>[] GetFilters()
		{
			return new GFilter<FilterEkoszpo>[] { new GFilter<FilterEkoszpo, GString>(FilterEkoszpo.kod_zdrav_poj, FilterKodZdravPoj),
												 new GFilter<FilterEkoszpo, GString>(FilterEkoszpo.ixs_esu, FilterIxsEsu),
												 new GFilter<FilterEkoszpo, GString>(FilterEkoszpo.nazev, FilterNazev),
												 new GFilter<FilterEkoszpo, GString>(FilterEkoszpo.zkratka, FilterZkratka),
												 new GFilter<FilterEkoszpo, GInt16>(FilterEkoszpo.aktivita, FilterAktivita),
			};
		}

		/// <summary>
		/// Creates the request.
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkoszpo>> { Filters = GetFilters() };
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
		public GEkoszpoDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoszpo>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEkoszpo>.JoinFilters(GetFilters(), filters));
		}

		/// <summary>
		/// Provede výběr dat s aplikací filtrů.
		/// </summary>
		protected virtual GEkoszpoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoszpo>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkoszpo>>)c);
		}

		/// <summary>
		/// Reads the data.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoszpo>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		#region Set valid data
		/// <summary>
		/// Set data, that are validated in the database 
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			GEkoszpoDataSet.SeznamRow dr = (GEkoszpoDataSet.SeznamRow)row;
			Data.nazev = dr.nazev.Trimmed;
			Data.kod_zdrav_poj = dr.kod_zdrav_poj.Trimmed;
			Data.ixs_esu = dr.ixs_esu.Trimmed;
			Data.zkratka = dr.zkratka.Trimmed;
			Data.aktivita = dr.aktivita;
		}
		/// <summary>
		/// Set new data from other data reader
		/// </summary>
		public void CopyFrom(GReaderEkoszpo from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Set valid data form components
		/// </summary>
		public bool SetValidData(GString nazev, GString kod_zdrav_poj, GString ixs_esu, GString zkratka, GInt16 aktivita)
		{
			if ((kod_zdrav_poj == null) || (kod_zdrav_poj.IsNull))
			{
				Clear();
				return false;
			}
			Data.nazev = nazev;
			Data.kod_zdrav_poj = kod_zdrav_poj;
			Data.ixs_esu = ixs_esu;
			Data.zkratka = zkratka;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Set valid data form components
		/// </summary>
		public bool SetValidData(GString kod_zdrav_poj)
		{
			if ((kod_zdrav_poj == null) || (kod_zdrav_poj.IsNull))
			{
				Clear();
				return false;
			}
			if (DataValid && kod_zdrav_poj.Equals(Data.kod_zdrav_poj)) return true;
			GEkoszpoDataSet.SeznamDataTable data = ReadDbDataFiltered(
												new GFilter<FilterEkoszpo>(FilterEkoszpo.kod_zdrav_poj, kod_zdrav_poj));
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
			SetValidData(o.kod_zdrav_poj);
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
