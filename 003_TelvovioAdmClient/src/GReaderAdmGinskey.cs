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
	[DataSource(typeof(IGReaderAdmGinskey), typeof(GGinskeyDto), typeof(GFilterReaderAdmGinskey))]
	[Field("acckey", IsKey = true)]
	[Field("nazev")]
	[Field("aktivita")]
	[Filter("acckey")]
	[Filter("aktivita")]
	[GeneratedCode("ELDENIAClientGenerator482", "490.13.0.0")]
	public class GReaderAdmGinskey : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinskey m_Reader;
		/// <summary>
		/// Spojení na úroveň AppLogic reprezentované interafacem IGReaderAdmGinskey.
		/// </summary>
		protected virtual IGReaderAdmGinskey Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderAdmGinskey)UserProcess.CreateObject(typeof(IGReaderAdmGinskey));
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
		public GGinskeyDto Data = new GGinskeyDto();

		private GBaseFilter<GString> m_FilterAcckey = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		/// <summary>
		/// Konstruktor třídy.
		/// </summary>
		/// <param name="userProcess">userProcess spojení.</param>
		public GReaderAdmGinskey(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <inheritdoc />
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// Klíčový KONTROLNÍ KÓD klienta.
		/// </summary>
		[Field(IsKey = true)]
		public GString Acckey => GString.Parse((object)Data.acckey, 12, true);
		/// <summary>
		/// Název právnické osoby.
		/// </summary>
		[Field]
		public GString Nazev => GString.Parse((object)Data.nazev, 50, true);
		/// <summary>
		/// Aktivita.
		/// </summary>
		[Field]
		public GInt16 Aktivita => GInt16.Parse((object)Data.aktivita, true);

		/// <inheritdoc />
		protected override void InternalClear()
		{
			Data = new GGinskeyDto();
		}

		/// <summary>
		/// Filtr na account.
		/// </summary>
		[Filter(FilterColumn = "acckey")]
		public GBaseFilter<GString> FilterAcckey
		{
			get
			{
				return m_FilterAcckey;
			}
			set
			{
				m_FilterAcckey = GAppLogicClient.CheckNullFilter(value);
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
		protected virtual GFilter<GFilterReaderAdmGinskey>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGinskey>[] {
				new GFilter<GFilterReaderAdmGinskey,GString> (GFilterReaderAdmGinskey.acckey, FilterAcckey),
				new GFilter<GFilterReaderAdmGinskey,GInt16> (GFilterReaderAdmGinskey.aktivita, FilterAktivita),
			};
		}

		/// <summary>
		/// Vytvoří A-LOG REQUEST IO pro tohoto klienta.
		/// </summary>
		/// <returns>A-LOG REQUEST IO.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskey>>() { Filters = GetFilters() };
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGinskey>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGinskey>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načítá data z databáze.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Data z databáze.</returns>
		protected virtual IEnumerable<GGinskeyDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinskey>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskey>>)c);
		}

		/// <summary>
		/// Načítá data na úrovni A-LOG.
		/// </summary>
		/// <param name="c">Filtr pro A-LOG.</param>
		/// <returns>Data vracena z A-LOG.</returns>
		public virtual GAppLogicData<GGinskeyDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinskey>> c)
		{
			return new GAppLogicData<GGinskeyDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <inheritdoc />
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGinskeyDto>());
		}

		/// <inheritdoc />
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinskeyDto)dto);
		}

		/// <summary>
		/// Vnitřní implementace naplnění klienta daty.
		/// </summary>
		/// <param name="dto">DTO s daty.</param>
		protected virtual void InternalSetData(GGinskeyDto dto)
		{
			Data.acckey = dto.acckey.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.aktivita = dto.aktivita;
		}

		/// <summary>
		/// Kopírování dat mezi stejnými klienty.
		/// </summary>
		/// <param name="from">Zdrojový klient.</param>
		public void CopyFrom(GReaderAdmGinskey from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="acckey">KONTROLNÍ KÓD klienta.</param>
		/// <param name="nazev">Název právnické osoby.</param>
		/// <param name="aktivita">Aktivita.</param>
		/// <returns>true, pokud byla data nastavena.</returns>
		public bool SetValidData(GString acckey, GString nazev, GInt16 aktivita)
		{
			if (acckey is null || acckey.IsNull)
			{
				Clear();
				return false;
			}
			Data.acckey = acckey;
			Data.nazev = nazev;
			Data.aktivita = aktivita;
			// Explicitne nastaveno na validní.
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="acckey">KONTROLNÍ KÓD klienta.</param>
		/// <returns>true, pokud byla data nalezena a nastavena.</returns>
		public bool SetValidData(GString acckey)
		{
			if (acckey is null || acckey.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid)
			{
				if (Equals(acckey, Data.acckey))
					return true;
			}
			var lData = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinskey>(GFilterReaderAdmGinskey.acckey, acckey));
			return SetValidData(lData.FirstOrDefault() as IGDto);
		}

		/// <inheritdoc />
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse((object)keys[0]));
		}

		/// <inheritdoc />
		public override object Verify(object o)
		{
			return Verify((GGinskeyDto)o);
		}

		/// <summary>
		/// Metoda prověří platnost klientovského DTO.
		/// </summary>
		/// <param name="o">Klientské DTO.</param>
		/// <returns>Klientské DTO.</returns>
		public virtual GGinskeyDto Verify(GGinskeyDto o)
		{
			SetValidData(
				o.acckey
				);
			return Data;
		}
	}
}
