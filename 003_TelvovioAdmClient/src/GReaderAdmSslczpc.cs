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
	/// Způsob přidělení čísla jednacího
	/// </summary>
	[DataSource(typeof(IGReaderAdmSslczpc), typeof(GSslczpcDto), typeof(GReaderFilterAdmSslczpc))]
	[Field("zpus_prid_cj", IsKey = true)]
	[Field("zpus_prid_cj_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Filter("zpus_prid_cj")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderAdmSslczpc : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmSslczpc m_Reader = null;

		/// <summary>
		/// Proxy na datový objekt
		/// </summary>
		protected virtual IGReaderAdmSslczpc Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGReaderAdmSslczpc)UserProcess.CreateObject(typeof(IGReaderAdmSslczpc));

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
		public GSslczpcDto Data = new GSslczpcDto();

		/// <summary>
		/// Constructor
		/// </summary>
		public GReaderAdmSslczpc(GUserProcess userProcess)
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
		/// Způsob přidělení čísla jednacího
		/// </summary>
		[Field(IsKey=true)]
		public GInt16 ZpusPridCj
		{
			get
			{
				return GInt16.Parse(Data.zpus_prid_cj, true);
			}
		}

		/// <summary>
		/// Text způsobu přidělení čísla jednacího
		/// </summary>
		[Field()]
		public GString ZpusPridCjTxt
		{
			get
			{
				return GString.Parse(Data.zpus_prid_cj_txt, 100, true);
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

		#endregion

		/// <summary>
		/// Vyresetuje data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GSslczpcDto();
		}

		#region Filters

		private GBaseFilter<GInt16> m_FilterZpusPridCj = new GBaseFilter<GInt16>();
		/// <summary>
		/// Filtrovací pole
		/// </summary>
		[Filter(FilterColumn = "zpus_prid_cj")]
		public GBaseFilter<GInt16> FilterZpusPridCj
		{
			get
			{
				return m_FilterZpusPridCj;
			}
			set
			{
				m_FilterZpusPridCj = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		/// <summary>
		/// Vrátí pole filtrů
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmSslczpc>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmSslczpc>[]
			{
				new GFilter<GReaderFilterAdmSslczpc, GInt16>(GReaderFilterAdmSslczpc.zpus_prid_cj, FilterZpusPridCj),
			};
		}

		#endregion

		/// <summary>
		/// Vytvoří objekt pro volání metody ReadData
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmSslczpc>>()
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
		public DataTable ReadData(params GFilter<GReaderFilterAdmSslczpc>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmSslczpc>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načte data z databáze
		/// </summary>
		protected virtual IEnumerable<GSslczpcDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmSslczpc>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<GReaderFilterAdmSslczpc>());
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmSslczpc>>)c);
		}

		/// <summary>
		/// Načte data podle filtru. Vrací vždy výsledky (vykonává realní dotaz nad databází).
		/// </summary>
		public virtual GAppLogicData<GSslczpcDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmSslczpc>> c)
		{
			return new GAppLogicData<GSslczpcDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Nastaví načtený řádek
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GSslczpcDto>());
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslczpcDto)dto);
		}

		/// <summary>
		/// Nastaví načtený dto objekt
		/// </summary>
		protected virtual void InternalSetData(GSslczpcDto dto)
		{
			Data.zpus_prid_cj = dto.zpus_prid_cj;
			Data.zpus_prid_cj_txt = dto.zpus_prid_cj_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Zkopíruje data z objektu
		/// </summary>
		public void CopyFrom(GReaderAdmSslczpc from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví vstupní data
		/// </summary>
		public bool SetValidData(GInt16 zpus_prid_cj, GString zpus_prid_cj_txt, GInt16 k_v, GString k_s)
		{
			if (zpus_prid_cj == null || zpus_prid_cj.IsNull) { Clear(); return false; }
			Data.zpus_prid_cj = zpus_prid_cj;
			Data.zpus_prid_cj_txt = zpus_prid_cj_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví vstupní data. Autonačte zbylé údaje.
		/// </summary>
		public bool SetValidData(GInt16 zpus_prid_cj)
		{
			if (zpus_prid_cj == null || zpus_prid_cj.IsNull){ Clear(); return false; }
			if (DataValid && zpus_prid_cj.Equals(Data.zpus_prid_cj)) return true;
			IEnumerable<GSslczpcDto> data = ReadDbDataFiltered(
				new GFilter<GReaderFilterAdmSslczpc>(GReaderFilterAdmSslczpc.zpus_prid_cj, zpus_prid_cj));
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
			return Verify((GSslczpcDto)o);
		}

		/// <summary>
		/// Vyčte vstupní kriteria. Není zaručeno, že data vstupních kriterií pro Verify odpovídají datům vyčteným do reaguru metodou GetData. 
		/// </summary>
		public virtual GSslczpcDto Verify(GSslczpcDto o)
		{
			SetValidData(o.zpus_prid_cj);
			return Data;
		}
	}
}
