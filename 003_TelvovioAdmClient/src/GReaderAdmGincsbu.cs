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
	[DataSource(typeof(IGReaderAdmGincsbu), typeof(GGincsbuDto), typeof(GFilterReaderAdmGincsbu))]
	[Field("segment_druh", IsKey = true)]
	[Field("segment_druh_txt")]
	[Filter("segment_druh")]
	[GeneratedCode("ELDENIAClientGenerator482", "490.13.0.0")]
	public class GReaderAdmGincsbu : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGincsbu m_Reader;
		/// <summary>
		/// Spojení na úroveň AppLogic reprezentované interafacem IGReaderAdmGincsbu.
		/// </summary>
		protected virtual IGReaderAdmGincsbu Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderAdmGincsbu)UserProcess.CreateObject(typeof(IGReaderAdmGincsbu));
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
		public GGincsbuDto Data = new GGincsbuDto();

		private GBaseFilter<GInt16> m_FilterSegmentDruh = new GBaseFilter<GInt16>();

		/// <summary>
		/// Konstruktor třídy.
		/// </summary>
		/// <param name="userProcess">userProcess spojení.</param>
		public GReaderAdmGincsbu(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <inheritdoc />
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// Kódové vyjádření segmentu.
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 SegmentDruh => GInt16.Parse((object)Data.segment_druh, true);
		/// <summary>
		/// Textový popis.
		/// </summary>
		[Field]
		public GString SegmentDruhTxt => GString.Parse((object)Data.segment_druh_txt, 50, true);

		/// <inheritdoc />
		protected override void InternalClear()
		{
			Data = new GGincsbuDto();
		}

		/// <summary>
		/// Filtr na segment_druh.
		/// </summary>
		[Filter(FilterColumn = "segment_druh")]
		public GBaseFilter<GInt16> FilterSegmentDruh
		{
			get
			{
				return m_FilterSegmentDruh;
			}
			set
			{
				m_FilterSegmentDruh = GAppLogicClient.CheckNullFilter(value);
			}
		}

		/// <summary>
		/// Filtry zadané přes aplikační logiku.
		/// </summary>
		/// <remarks>
		/// Filtry le editovat vzhledem k možnému budoucímu použití tohoto čtečky v aplikační logice.
		/// </remarks>
		/// <returns>Pole filtrů vytvořené přes aplikační logiku.</returns>
		protected virtual GFilter<GFilterReaderAdmGincsbu>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincsbu>[] {
				new GFilter<GFilterReaderAdmGincsbu,GInt16> (GFilterReaderAdmGincsbu.segment_druh, FilterSegmentDruh),
			};
		}

		/// <summary>
		/// Vytvoří A-LOG REQUEST IO pro tohoto klienta.
		/// </summary>
		/// <returns>A-LOG REQUEST IO.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincsbu>>() { Filters = GetFilters() };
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincsbu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincsbu>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načítá data z databáze.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Data z databáze.</returns>
		protected virtual IEnumerable<GGincsbuDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincsbu>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincsbu>>)c);
		}

		/// <summary>
		/// Načítá data na úrovni A-LOG.
		/// </summary>
		/// <param name="c">Filtr pro A-LOG.</param>
		/// <returns>Data vracena z A-LOG.</returns>
		public virtual GAppLogicData<GGincsbuDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincsbu>> c)
		{
			return new GAppLogicData<GGincsbuDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <inheritdoc />
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGincsbuDto>());
		}

		/// <inheritdoc />
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincsbuDto)dto);
		}

		/// <summary>
		/// Vnitřní implementace naplnění klienta daty.
		/// </summary>
		/// <param name="dto">DTO s daty.</param>
		protected virtual void InternalSetData(GGincsbuDto dto)
		{
			Data.segment_druh = dto.segment_druh;
			Data.segment_druh_txt = dto.segment_druh_txt.Trimmed;
		}

		/// <summary>
		/// Kopírování dat mezi stejnými klienty.
		/// </summary>
		/// <param name="from">Zdrojový klient.</param>
		public void CopyFrom(GReaderAdmGincsbu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="segment_druh">Kódové vyjádření segmentu.</param>
		/// <param name="segment_druh_txt">Textový popis.</param>
		/// <returns>true, pokud byla data nastavena.</returns>
		public bool SetValidData(GInt16 segment_druh, GString segment_druh_txt)
		{
			if (segment_druh is null || segment_druh.IsNull)
			{
				Clear();
				return false;
			}
			Data.segment_druh = segment_druh;
			Data.segment_druh_txt = segment_druh_txt;
			// Explicitne nastaveno na validní.
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Validace/inicializace.
		/// </summary>
		/// <param name="segment_druh">Kódové vyjádření segmentu.</param>
		/// <returns>true, pokud byla data nalezena a nastavena.</returns>
		public bool SetValidData(GInt16 segment_druh)
		{
			if (segment_druh is null || segment_druh.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid)
			{
				if (Equals(segment_druh, Data.segment_druh))
					return true;
			}
			var lData = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincsbu>(GFilterReaderAdmGincsbu.segment_druh, segment_druh));
			return SetValidData(lData.FirstOrDefault() as IGDto);
		}

		/// <inheritdoc />
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		/// <inheritdoc />
		public override object Verify(object o)
		{
			return Verify((GGincsbuDto)o);
		}

		/// <summary>
		/// Metoda prověří platnost klientovského DTO.
		/// </summary>
		/// <param name="o">Klientské DTO.</param>
		/// <returns>Klientské DTO.</returns>
		public virtual GGincsbuDto Verify(GGincsbuDto o)
		{
			SetValidData(
				o.segment_druh
				);
			return Data;
		}
	}
}
