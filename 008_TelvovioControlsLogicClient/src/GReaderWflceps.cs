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
///    <para>Třída reprezentuje čtečku do tabulky WFLCEPS.</para>
///    <para>Typ zdroje EPS pro Laboratorní nálezy.</para>
///   </summary>
[DataSource(typeof(IGWflcepsReader), typeof(GWflcepsReaderDto), typeof(FilterWflcepsReader))]
[Field("typ_eps", 30025342, 150, IsKey = true)]
[Field("typ_eps_txt", 30025344, 300)]
[Filter("typ_eps")]
[Filter("typ_eps_txt")]
[GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
  public class GReaderWflceps: GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Aplikační logika pro čtení dat z tabulky WFLCEPS.
    /// </summary>
    private IGWflcepsReader m_Reader;

    protected virtual IGWflcepsReader Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflcepsReader)UserProcess.CreateObject(typeof(IGWflcepsReader));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    public GWflcepsReaderDto Data = new GWflcepsReaderDto();

    /// <summary>
    /// Filtr na klíčový sloupec <c>typ_eps</c>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterTypEps = new GBaseFilter<GInt16>();
    /// <summary>
    /// Filtr na sloupec <c>typ_eps_txt</c>.
    /// </summary>
    private GBaseFilter<GString> m_FilterTypEpsTxt = new GBaseFilter<GString>();

    /// <summary>
		///	<para>Konstruktor.</para>
		/// <para>Vytvoří a inicializuje instanci čtečky.</para>
		/// </summary>
    /// <param name="userProcess">Objekt běhu pro základní režii KIS.</param>
		public GReaderWflceps(GUserProcess userProcess) : base(userProcess)
		{
		}

    /// <summary>
    /// Vrací objekt <see cref="GWflcepsReaderDto"/> s daty z tabulky WFLCEPS.
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// Vrací sloupec TypEps
    /// </summary>
    [Field(IsKey = true)]
    public GInt16 TypEps
    {
      get
      {
        return GInt16.Parse(Data.typ_eps, true);
      }
    }

    /// <summary>
    /// Vrací sloupec TypEpsTxt
    /// </summary>
    [Field]
    public GString TypEpsTxt
    {
      get
      {
        return GString.Parse(Data.typ_eps_txt, 50, true);
      }
    }

    /// <summary>
    /// Nastaví komponentu do původního stavu
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GWflcepsReaderDto();
    }

    /// <summary>
    /// <para>Filtr na klíčový sloupec <c>typ_eps</c></para>
    /// <para>Name: PK_WFLCEPS</para>
    /// <para>Datový typ v DB: SMALLINT</para>
    /// <para>Nullable: No</para>
    /// <para>Storage: ILOB</para>
    /// <para>Format: 00</para>
    /// <para>Cacheable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "typ_eps")]
    public GBaseFilter<GInt16> FilterTypEps {
      get {
        return m_FilterTypEps;
      }
      set {
        m_FilterTypEps = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// <para>Filtr na sloupec <c>typ_eps_txt</c></para>
    /// <para>Name: NAME</para>
    /// <para>Datový typ v DB: VARCHAR(300)</para>
    /// <para>Nullable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "typ_eps_txt")]
    public GBaseFilter<GString> FilterTypEpsTxt {
      get {
        return m_FilterTypEpsTxt;
      }
      set {
        m_FilterTypEpsTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Vrací nastavené filtry.
    /// </summary>
		protected virtual GFilter<FilterWflcepsReader>[] GetFilters()
		{
			return new GFilter<FilterWflcepsReader>[] {
        new GFilter<FilterWflcepsReader, GInt16>(FilterWflcepsReader.typ_eps, this.FilterTypEps),
        new GFilter<FilterWflcepsReader, GString>(FilterWflcepsReader.typ_eps_txt, this.FilterTypEpsTxt)
      };
		}

    /// <summary>
    /// Create new <see cref="GAppLogicDataRequest{T}"/> for <see cref="IGWflcepsReader"/>
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflcepsReader>> { Filters = GetFilters() };
    }

    /// <summary>
    /// <para>Načte data nastavená ve filtrech.</para>
    /// </summary>
    /// <returns>Data nastavená ve filtrech.</returns>
		protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable<GWflcepsReaderDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    public DataTable ReadData(params GFilter<FilterWflcepsReader>[] filters)
    {
      return GDtoConverter.ToDataTable<GWflcepsReaderDto>(ReadDbDataFiltered(GFilter<FilterWflcepsReader>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    protected virtual IEnumerable<GWflcepsReaderDto> ReadDbDataFiltered(params GFilter<FilterWflcepsReader>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflcepsReader>>)c);
    }

    /// <summary>
    /// <para><see cref="IGAppLogicData"/> ReadData(<see cref="IGAppLogicDataRequest"/> <paramref name="c"/>)</para>
    /// </summary>
    /// <param name="c">Parametry pro nastavení filtrů selectu.</param>
    public virtual GAppLogicData<GWflcepsReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcepsReader>> c)
    {
      return new GAppLogicData<GWflcepsReaderDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// <para>Nastaví data podle nastaveného data row.</para>
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflcepsReaderDto>(row, null));
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflcepsReaderDto)dto);
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
		protected virtual void InternalSetData(GWflcepsReaderDto dto)
    {
      Data.typ_eps = dto.typ_eps;
      Data.typ_eps_txt = dto.typ_eps_txt.Trimmed;
    }

    /// <summary>
    /// Kopírování dat
    /// </summary>
    public void CopyFrom(GReaderWflceps from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCEPS</c>.
    /// </summary>
    /// <param name="typ_eps">Typ zdroje EPS</param>
    /// <param name="typ_eps_txt">Název</param>
    public bool SetValidData(GInt16 typ_eps, GString typ_eps_txt)
    {
      if (typ_eps == null || typ_eps.IsNull)
      {
        Clear();
        return false;
      }

      Data.typ_eps = typ_eps;
      Data.typ_eps_txt = typ_eps_txt;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCEPS</c> 
    /// načtených v tabulce čtečky podle zadaných klíčů.
    /// </summary>
    /// <param name="typ_eps">Typ zdroje EPS</param>
    public bool SetValidData(GInt16 typ_eps)
    {
      if (typ_eps == null || typ_eps.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && typ_eps.Equals(Data.typ_eps))
      {
        // načtená data v tabulce čtečky jsou stejná jako requestovaná
        return true;
      }
      return SetValidData(this.ReadDbDataFiltered(
        new GFilter<FilterWflcepsReader>(FilterWflcepsReader.typ_eps, typ_eps)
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
      return Verify((GWflcepsReaderDto)o);
    }

    /// <summary>
    /// Ověřuje zadané údaje
    /// </summary>
    public virtual GWflcepsReaderDto Verify(GWflcepsReaderDto o)
    {
      SetValidData(o.typ_eps);
      return Data;
    }
	}  // class GReaderWflceps
}
