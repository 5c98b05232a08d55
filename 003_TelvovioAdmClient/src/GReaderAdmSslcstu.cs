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
	/// <summary>
	/// Příznaky stavu účetní závěrky
	/// </summary>
	[DataSource(typeof(IGReaderAdmSslcstu), typeof(GSslcstuDto), typeof(GReaderFilterAdmSslcstu))]
	[Field("stav_uzav", IsKey = true)]
	[Field("stav_uzav_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Field("stav_uzav_rsx")]
	[Filter("stav_uzav")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAdmSslcstu : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmSslcstu m_Reader = null;

		/// <summary>
		/// Proxy na datový objekt
		/// </summary>
		protected virtual IGReaderAdmSslcstu Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGReaderAdmSslcstu)UserProcess.CreateObject(typeof(IGReaderAdmSslcstu));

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
		public GSslcstuDto Data = new GSslcstuDto();

		/// <summary>
		/// Constructor
		/// </summary>
		public GReaderAdmSslcstu(GUserProcess userProcess)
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

		[Field(IsKey=true)]
		public GInt16 StavUzav
		{
			get
			{
				return GInt16.Parse(Data.stav_uzav, true);
			}
		}

		[Field()]
		public GString StavUzavTxt
		{
			get
			{
				return GString.Parse(Data.stav_uzav_txt, 50, true);
			}
		}

		[Field()]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}

		[Field()]
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s, 15, true);
			}
		}

		/// <summary>
		/// Příznak vykázaný v RSD.
		/// </summary>
		[Field()]
		public GInt32 StavUzavRsx
		{
			get
			{
				return GInt32.Parse(Data.stav_uzav_rsx, true);
			}
		}

		#endregion

		/// <summary>
		/// Vyresetuje data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GSslcstuDto();
		}

		#region Filters

		private GBaseFilter<GInt16> m_FilterStavUzav = new GBaseFilter<GInt16>();
		/// <summary>
		/// Filtrovací pole
		/// </summary>
		[Filter(FilterColumn = "stav_uzav")]
		public GBaseFilter<GInt16> FilterStavUzav
		{
			get
			{
				return m_FilterStavUzav;
			}
			set
			{
				m_FilterStavUzav = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		/// <summary>
		/// Vrátí pole filtrů
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmSslcstu>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmSslcstu>[]
			{
				new GFilter<GReaderFilterAdmSslcstu, GInt16>(GReaderFilterAdmSslcstu.stav_uzav, FilterStavUzav),
			};
		}

		#endregion

		/// <summary>
		/// Vytvoří objekt pro volání metody ReadData
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmSslcstu>>()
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
		public DataTable ReadData(params GFilter<GReaderFilterAdmSslcstu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmSslcstu>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načte data z databáze
		/// </summary>
		protected virtual IEnumerable<GSslcstuDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmSslcstu>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<GReaderFilterAdmSslcstu>());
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmSslcstu>>)c);
		}

		/// <summary>
		/// Načte data podle filtru. Vrací vždy výsledky (vykonává realní dotaz nad databází).
		/// </summary>
		public virtual GAppLogicData<GSslcstuDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmSslcstu>> c)
		{
			return new GAppLogicData<GSslcstuDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Nastaví načtený řádek
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GSslcstuDto>());
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcstuDto)dto);
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected virtual void InternalSetData(GSslcstuDto dto)
		{
			Data.stav_uzav = dto.stav_uzav;
			Data.stav_uzav_txt = dto.stav_uzav_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.stav_uzav_rsx = dto.stav_uzav_rsx;
		}

		/// <summary>
		/// Zkopíruje data z objektu
		/// </summary>
		public void CopyFrom(GReaderAdmSslcstu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví vstupní data
		/// </summary>
		public bool SetValidData(GInt16 stav_uzav, GString stav_uzav_txt, GInt16 k_v, GString k_s, GInt32 stav_uzav_rsx)
		{
			if (stav_uzav == null || stav_uzav.IsNull) { Clear(); return false; }
			Data.stav_uzav = stav_uzav;
			Data.stav_uzav_txt = stav_uzav_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.stav_uzav_rsx = stav_uzav_rsx;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví vstupní data. Autonačte zbylé údaje.
		/// </summary>
		public bool SetValidData(GInt16 stav_uzav)
		{
			if (stav_uzav == null || stav_uzav.IsNull){ Clear(); return false; }
			if (DataValid && stav_uzav.Equals(Data.stav_uzav)) return true;
			IEnumerable<GSslcstuDto> data = ReadDbDataFiltered(
				new GFilter<GReaderFilterAdmSslcstu>(GReaderFilterAdmSslcstu.stav_uzav, stav_uzav));
			return SetValidData(data.FirstOrDefault());
		}

		/// <summary>
		/// Nastaví vstupní data z klíčů.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			SetValidData(
				GInt16.Parse(keys[0]));
		}

		/// <summary>
		/// Vyčte vstupní kriteria. Není zaručeno, že data vstupních kriterií pro Verify odpovídají datům vyčteným do reaguru metodou GetData. 
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((GSslcstuDto)o);
		}

		/// <summary>
		/// Vyčte vstupní kriteria. Není zaručeno, že data vstupních kriterií pro Verify odpovídají datům vyčteným do reaguru metodou GetData. 
		/// </summary>
		public virtual GSslcstuDto Verify(GSslcstuDto o)
		{
			SetValidData(o.stav_uzav);
			return Data;
		}
	}
}
