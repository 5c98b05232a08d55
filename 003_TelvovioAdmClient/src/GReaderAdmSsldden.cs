using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmSsldden), typeof(GSslddenDto), typeof(GReaderFilterAdmSsldden))]
	[Field("sslden", IsKey = true)]
	[Field("rok", IsKey = true)]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Filter("sslden")]
	[Filter("rok")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAdmSsldden : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmSsldden m_Reader = null;

		/// <summary>
		/// Proxy na datový objekt
		/// </summary>
		protected virtual IGReaderAdmSsldden Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGReaderAdmSsldden)UserProcess.CreateObject(typeof(IGReaderAdmSsldden));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Modelová třída
		/// </summary>
		public GSslddenDto Data = new GSslddenDto();

		/// <summary>
		/// Constructor
		/// </summary>
		public GReaderAdmSsldden(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Vrátí aktuální načtený DTO objekt
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		#region Properties

		/// <summary>
		/// Zkratka dne
		/// </summary>
		[Field(IsKey=true)]
		public GString Sslden
		{
			get
			{
				return GString.Parse(Data.sslden, 7, true);
			}
		}

		[Field(IsKey=true)]
		public GInt16 Rok
		{
			get
			{
				return GInt16.Parse(Data.rok, true);
			}
		}

		[Field()]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}

		/// <summary>
		/// Audit
		/// </summary>
		[Field()]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}

		#endregion

		/// <summary>
		/// Vyresetuje data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GSslddenDto();
		}

		#region Filters

		private GBaseFilter<GString> m_FilterSslden = new GBaseFilter<GString>();
		/// <summary>
		/// Filtrovací pole
		/// </summary>
		[Filter(FilterColumn = "sslden")]
		public GBaseFilter<GString> FilterSslden
		{
			get
			{
				return m_FilterSslden;
			}
			set
			{
				m_FilterSslden = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		/// <summary>
		/// Filtrovací pole
		/// </summary>
		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get
			{
				return m_FilterRok;
			}
			set
			{
				m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		/// <summary>
		/// Vrátí pole filtrů
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmSsldden>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmSsldden>[]
			{
				new GFilter<GReaderFilterAdmSsldden, GString>(GReaderFilterAdmSsldden.sslden, FilterSslden),
				new GFilter<GReaderFilterAdmSsldden, GInt16>(GReaderFilterAdmSsldden.rok, FilterRok),
			};
		}

		#endregion

		/// <summary>
		/// Vytvoří objekt pro volání metody ReadData
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmSsldden>>()
			{
				Filters = GetFilters()
			};
		}

		/// <summary>
		/// Načte data z databáze
		/// </summary>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Pro načítání číselníků. Jako parametr je možno předat vlastní filtr a ten bude přidán do výchozí struktury filtrů.
		/// </summary>
		public DataTable ReadData(params GFilter<GReaderFilterAdmSsldden>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmSsldden>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načte data z databáze
		/// </summary>
		protected virtual IEnumerable<GSslddenDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmSsldden>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<GReaderFilterAdmSsldden>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Načte data podle filtru. Vrací vždy výsledky (vykonává realní dotaz nad databází).
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmSsldden>>)c);
		}

		/// <summary>
		/// Načte data podle filtru. Vrací vždy výsledky (vykonává realní dotaz nad databází).
		/// </summary>
		public virtual GAppLogicData<GSslddenDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmSsldden>> c)
		{
			return new GAppLogicData<GSslddenDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Nastaví načtený řádek
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GSslddenDto>());
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslddenDto)dto);
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected virtual void InternalSetData(GSslddenDto dto)
		{
			Data.sslden = dto.sslden.Trimmed;
			Data.rok = dto.rok;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
		}

		/// <summary>
		/// Zkopíruje data z objektu
		/// </summary>
		public void CopyFrom(GReaderAdmSsldden from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví vstupní data
		/// </summary>
		public bool SetValidData(GString sslden, GInt16 rok, GDateTime dat_zmena, GString zmenu_prov)
		{
			if (sslden == null || sslden.IsNull) { Clear(); return false; }
			if (rok == null || rok.IsNull) { Clear(); return false; }
			Data.sslden = sslden;
			Data.rok = rok;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví vstupní data. Autonačte zbylé údaje.
		/// </summary>
		public bool SetValidData(GString sslden, GInt16 rok)
		{
			if (sslden == null || sslden.IsNull){ Clear(); return false; }
			if (rok == null || rok.IsNull){ Clear(); return false; }
			if (DataValid && sslden.Equals(Data.sslden) && rok.Equals(Data.rok)) return true;
			IEnumerable<GSslddenDto> data = ReadDbDataFiltered(
				new GFilter<GReaderFilterAdmSsldden>(GReaderFilterAdmSsldden.sslden, sslden),
				new GFilter<GReaderFilterAdmSsldden>(GReaderFilterAdmSsldden.rok, rok));
			return SetValidData(data.FirstOrDefault());
		}

		/// <summary>
		/// Nastaví vstupní data z klíčů.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			SetValidData(
				GString.Parse(keys[0]),
				GInt16.Parse(keys[1]));
		}

		/// <summary>
		/// Vyčte vstupní kriteria. Není zaručeno, že data vstupních kriterií pro Verify odpovídají datům vyčteným do reaguru metodou GetData. 
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((GSslddenDto)o);
		}

		/// <summary>
		/// Vyčte vstupní kriteria. Není zaručeno, že data vstupních kriterií pro Verify odpovídají datům vyčteným do reaguru metodou GetData. 
		/// </summary>
		public virtual GSslddenDto Verify(GSslddenDto o)
		{
			SetValidData(o.sslden, o.rok);
			return Data;
		}
	}
}
