using static Telvovio.General.ApplicationClient.GDataReader;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Client
{
	/// <summary>
	/// Třída pro čtení dat.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGinskov), typeof(GGinskovDto), typeof(GFilterReaderAdmGinskov))]
	[Field("kod_vyu", IsKey = true)]
	[Field("kod_vyu_txt")]
	[Field("aktivita")]
	[Filter("kod_vyu")]
	[Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "490.13.0.0")]
	public class GReaderAdmGinskov : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinskov m_Reader;
		/// <summary>
		/// Spojení na úroveň AppLogic reprezentované interafacem IGReaderAdmGinskov.
		/// </summary>
		protected virtual IGReaderAdmGinskov Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderAdmGinskov)UserProcess.CreateObject(typeof(IGReaderAdmGinskov));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Properta zpřístupňující data uložená v klientovi. K propagaci doporučujeme použít spíše UI vazbu na atribut.
		/// </summary>
		public GGinskovDto Data = new GGinskovDto();

		private GBaseFilter<GInt32> m_FilterKodVyu = new GBaseFilter<GInt32>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		/// <summary>
		/// Konstruktor třídy.
		/// </summary>
		/// <param name="userProcess">userProcess spojení.</param>
		public GReaderAdmGinskov(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <inheritdoc />
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// Kód činnosti.
		/// </summary>
		[Field(IsKey = true)]
		public GInt32 KodVyu => GInt32.Parse((object)Data.kod_vyu, true);
		/// <summary>
		/// Textový popis.
		/// </summary>
		[Field]
		public GString KodVyuTxt => GString.Parse((object)Data.kod_vyu_txt, 50, true);
		/// <summary>
		/// Aktivita.
		/// </summary>
		[Field]
		public GInt16 Aktivita => GInt16.Parse((object)Data.aktivita, true);

		/// <inheritdoc />
		protected override void InternalClear()
		{
			Data = new GGinskovDto();
		}

		/// <summary>
		/// Filtr na kód činnosti.
		/// </summary>
		[Filter(FilterColumn = "kod_vyu")]
		public GBaseFilter<GInt32> FilterKodVyu
		{
			get
			{
				return m_FilterKodVyu;
			}
			set
			{
				m_FilterKodVyu = GAppLogicClient.CheckNullFilter(value);
			}
		}

		/// <summary>
		/// Filtr na aktivitu.
		/// </summary>
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}

		/// <summary>
		/// Filtry zadané přes aplikační logiku.
		/// </summary>
		/// <remarks>
		/// Filtry le editovat vzhledem k možnému budoucímu použití tohoto čtečky v aplikační logice.
		/// </remarks>
		/// <returns>Pole filtrů vytvořené přes aplikační logiku.</returns>
		protected virtual GFilter<GFilterReaderAdmGinskov>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGinskov>[] {
				new GFilter<GFilterReaderAdmGinskov,GInt32> (GFilterReaderAdmGinskov.kod_vyu, FilterKodVyu),
				new GFilter<GFilterReaderAdmGinskov,GInt16> (GFilterReaderAdmGinskov.aktivita, FilterAktivita),
			};
		}

		/// <summary>
		/// Vytvoří A-LOG REQUEST IO pro tohoto klienta.
		/// </summary>
		/// <returns>A-LOG REQUEST IO.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskov>>() { Filters = GetFilters() };
		}

		/// <inheritdoc />
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Načítá data z databáze podle aplikační logiky plus podle kriterií na reader.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Data z databáze.</returns>
		public DataTable ReadData(params GFilter<GFilterReaderAdmGinskov>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGinskov>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načítá data z databáze.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Data z databáze.</returns>
		protected virtual IEnumerable<GGinskovDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinskov>[] filters)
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

		/// <inheritdoc />
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskov>>)c);
		}

		/// <summary>
		/// Načítá data na úrovni A-LOG.
		/// </summary>
		/// <param name="c">Filtr pro A-LOG.</param>
		/// <returns>Data vracena z A-LOG.</returns>
		public virtual GAppLogicData<GGinskovDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskov>> c)
		{
			return new GAppLogicData<GGinskovDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <inheritdoc />
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGinskovDto>());
		}

		/// <inheritdoc />
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinskovDto)dto);
		}

		/// <summary>
		/// Vnitřní implementace naplnění klienta daty.
		/// </summary>
		/// <param name="dto">DTO s daty.</param>
		protected virtual void InternalSetData(GGinskovDto dto)
		{
			Data.kod_vyu = dto.kod_vyu;
			Data.kod_vyu_txt = dto.kod_vyu_txt.Trimmed;
			Data.aktivita = dto.aktivita;
		}

		/// <summary>
		/// Kopírování dat mezi stejnými klienty.
		/// </summary>
		/// <param name="from">Zdrojový klient.</param>
		public void CopyFrom(GReaderAdmGinskov from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="kod_vyu">Kód činnosti.</param>
		/// <param name="kod_vyu_txt">Textový popis.</param>
		/// <param name="aktivita">Aktivita.</param>
		/// <returns>true, pokud byla data nastavena.</returns>
		public bool SetValidData(GInt32 kod_vyu, GString kod_vyu_txt, GInt16 aktivita)
		{
			if (kod_vyu is null || kod_vyu.IsNull)
			{
				Clear();
				return false;
			}
			Data.kod_vyu = kod_vyu;
			Data.kod_vyu_txt = kod_vyu_txt;
			Data.aktivita = aktivita;
			// Explicitne nastaveno na validní.
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="kod_vyu">Kód činnosti.</param>
		/// <returns>true, pokud byla data nalezena a nastavena.</returns>
		public bool SetValidData(GInt32 kod_vyu)
		{
			if (kod_vyu is null || kod_vyu.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid)
			{
				if (Equals(kod_vyu, Data.kod_vyu))
					return true;
			}
			var lData = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinskov>(GFilterReaderAdmGinskov.kod_vyu, kod_vyu));
			return SetValidData(lData.FirstOrDefault() as IGDto);
		}

		/// <inheritdoc />
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt32.Parse(keys[0]));
		}

		/// <inheritdoc />
		public override object Verify(object o)
		{
			return Verify((GGinskovDto)o);
		}

		/// <summary>
		/// Metoda prověří platnost klientovského DTO.
		/// </summary>
		/// <param name="o">Klientské DTO.</param>
		/// <returns>Klientské DTO.</returns>
		public virtual GGinskovDto Verify(GGinskovDto o)
		{
			SetValidData(
				o.kod_vyu
				);
			return Data;
		}
	}
}
