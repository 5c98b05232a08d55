namespace Telvovio.ControlsLogic.Client
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using Telvovio.ControlsLogic.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using static Telvovio.General.ApplicationClient.GDataReader;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.GeneratedBy;

  /// <summary>
///    <para>Třída reprezentuje čtečku do tabulky WFLCFSK.</para>
///    <para>Typ zařazení pacienta.</para>
///   </summary>
[DataSource(typeof(IGWflcfskReader), typeof(GWflcfskReaderDto), typeof(FilterWflcfskReader))]
[Field("typ_zarazeni", 21350007, 150, IsKey = true)]
[Field("typ_zarazeni_txt", 21350007, 150)]
[Filter("typ_zarazeni")]
[Filter("typ_zarazeni_txt")]
[GeneratedCode("ELDENIAClientGenerator482", "482.47.0.0")]
  public class GReaderWflcfsk: GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Aplikační logika pro čtení dat z tabulky WFLCFSK.
    /// </summary>
    private IGWflcfskReader m_Reader;

    protected virtual IGWflcfskReader Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflcfskReader)UserProcess.CreateObject(typeof(IGWflcfskReader));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    public GWflcfskReaderDto Data = new GWflcfskReaderDto();

    /// <summary>
    /// Filtr na klíčový sloupec <c>typ_zarazeni</c>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterTypZarazeni = new GBaseFilter<GInt16>();
    /// <summary>
    /// Filtr na sloupec <c>typ_zarazeni_txt</c>.
    /// </summary>
    private GBaseFilter<GString> m_FilterTypZarazeniTxt = new GBaseFilter<GString>();

    /// <summary>
		///	<para>Konstruktor.</para>
		/// <para>Vytvoří a inicializuje instanci čtečky.</para>
		/// </summary>
    /// <param name="userProcess">Objekt běhu pro základní režii KIS.</param>
		public GReaderWflcfsk(GUserProcess userProcess) : base(userProcess)
		{
		}

    /// <summary>
    /// Vrací objekt <see cref="GWflcfskReaderDto"/> s daty z tabulky WFLCFSK.
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// Vrací sloupec TypZarazeni
    /// </summary>
    [Field(IsKey = true)]
    public GInt16 TypZarazeni
    {
      get
      {
        return GInt16.Parse(Data.typ_zarazeni, true);
      }
    }

    /// <summary>
    /// Vrací sloupec TypZarazeniTxt
    /// </summary>
    [Field]
    public GString TypZarazeniTxt
    {
      get
      {
        return GString.Parse(Data.typ_zarazeni_txt, 50, true);
      }
    }

    /// <summary>
    /// Nastaví komponentu do původního stavu
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GWflcfskReaderDto();
    }

    /// <summary>
    /// <para>Filtr na klíčový sloupec <c>typ_zarazeni</c></para>
    /// <para>Popis: Typ zařazení</para>
    /// <para>Název: ID Row</para>
    /// <para>Datový typ v DB: SMALLINT</para>
    /// <para>Nullable: No</para>
    /// <para>Storage: ILOB</para>
    /// <para>Format: 00</para>
    /// <para>Cacheable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "typ_zarazeni")]
    public GBaseFilter<GInt16> FilterTypZarazeni {
      get {
        return m_FilterTypZarazeni;
      }
      set {
        m_FilterTypZarazeni = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// <para>Filtr na sloupec <c>typ_zarazeni_txt</c></para>
    /// <para>Popis: Typ zařazení popis.</para>
    /// <para>Název: Name</para>
    /// <para>Datový typ v DB: VARCHAR(150)</para>
    /// <para>Nullable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "typ_zarazeni_txt")]
    public GBaseFilter<GString> FilterTypZarazeniTxt {
      get {
        return m_FilterTypZarazeniTxt;
      }
      set {
        m_FilterTypZarazeniTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Vrací nastavené filtry.
    /// </summary>
		protected virtual GFilter<FilterWflcfskReader>[] GetFilters()
		{
			return new GFilter<FilterWflcfskReader>[] {
        new GFilter<FilterWflcfskReader, GInt16>(FilterWflcfskReader.typ_zarazeni, this.FilterTypZarazeni),
        new GFilter<FilterWflcfskReader, GString>(FilterWflcfskReader.typ_zarazeni_txt, this.FilterTypZarazeniTxt)
      };
		}

    /// <summary>
    /// Create new <see cref="GAppLogicDataRequest{T}"/> for <see cref="IGWflcfskReader"/>
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflcfskReader>> { Filters = GetFilters() };
    }

    /// <summary>
    /// <para>Načte data nastavená ve filtrech.</para>
    /// </summary>
    /// <returns>Data nastavená ve filtrech.</returns>
		protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable<GWflcfskReaderDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    public DataTable ReadData(params GFilter<FilterWflcfskReader>[] filters)
    {
      return GDtoConverter.ToDataTable<GWflcfskReaderDto>(ReadDbDataFiltered(GFilter<FilterWflcfskReader>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    protected virtual IEnumerable<GWflcfskReaderDto> ReadDbDataFiltered(params GFilter<FilterWflcfskReader>[] filters)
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
    /// <para><see cref="IGAppLogicData"/> ReadData(<see cref="IGAppLogicDataRequest"/> <paramref name="c"/>)</para>
    /// </summary>
    /// <param name="c">Parametry pro nastavení filtrů selectu.</param>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflcfskReader>>)c);
    }

    /// <summary>
    /// <para><see cref="IGAppLogicData"/> ReadData(<see cref="IGAppLogicDataRequest"/> <paramref name="c"/>)</para>
    /// </summary>
    /// <param name="c">Parametry pro nastavení filtrů selectu.</param>
    public virtual GAppLogicData<GWflcfskReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcfskReader>> c)
    {
      return new GAppLogicData<GWflcfskReaderDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// <para>Nastaví data podle nastaveného data row.</para>
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflcfskReaderDto>(row, null));
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflcfskReaderDto)dto);
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
		protected virtual void InternalSetData(GWflcfskReaderDto dto)
    {
      Data.typ_zarazeni = dto.typ_zarazeni;
      Data.typ_zarazeni_txt = dto.typ_zarazeni_txt.Trimmed;
    }

    /// <summary>
    /// Kopírování dat
    /// </summary>
    public void CopyFrom(GReaderWflcfsk from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCFSK</c>.
    /// </summary>
    /// <param name="typ_zarazeni">ID Row</param>
    /// <param name="typ_zarazeni_txt">Name</param>
    public bool SetValidData(GInt16 typ_zarazeni, GString typ_zarazeni_txt)
    {
      if (typ_zarazeni == null || typ_zarazeni.IsNull)
      {
        Clear();
        return false;
      }

      Data.typ_zarazeni = typ_zarazeni;
      Data.typ_zarazeni_txt = typ_zarazeni_txt;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCFSK</c> 
    /// načtených v tabulce čtečky podle zadaných klíčů.
    /// </summary>
    /// <param name="typ_zarazeni">ID Row</param>
    public bool SetValidData(GInt16 typ_zarazeni)
    {
      if (typ_zarazeni == null || typ_zarazeni.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && typ_zarazeni.Equals(Data.typ_zarazeni))
      {
        // načtená data v tabulce čtečky jsou stejná jako requestovaná
        return true;
      }
      return SetValidData(this.ReadDbDataFiltered(
        new GFilter<FilterWflcfskReader>(FilterWflcfskReader.typ_zarazeni, typ_zarazeni)
      ).FirstOrDefault());
    }

    /// <summary>
    /// Slouží k načtení dat do komponenty podle pole klíčů.
    /// </summary>
    /// <param name="keys">Pole zdrojů klíčů.</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			this.SetValidData(GInt16.Parse(keys[0]));
		}

    /// <summary>
    /// Ověřuje zadané údaje
    /// </summary>
    public override object Verify(object o)
    {
      return Verify((GWflcfskReaderDto)o);
    }

    /// <summary>
    /// Ověřuje zadané údaje
    /// </summary>
    public virtual GWflcfskReaderDto Verify(GWflcfskReaderDto o)
    {
      SetValidData(o.typ_zarazeni);
      return Data;
    }
	}  // class GReaderWflcfsk
}
