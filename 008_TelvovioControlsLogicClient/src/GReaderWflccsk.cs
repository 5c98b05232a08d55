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
///    <para>Třída reprezentuje čtečku do tabulky WFLCCSK.</para>
///    <para>Zařazení čísla skupiny.</para>
///   </summary>
[DataSource(typeof(IGWflccsk), typeof(GWflccskDto), typeof(FilterWflccsk))]
[Field("id_csk", IsKey = true)]
[Field("id_csk_txt", 23350016, 100)]
[Field("csk_class", 31850330, 100)]
[Field("k_v")]
[Field("k_s")]
[Filter("id_csk")]
[Filter("id_csk_txt")]
[Filter("csk_class")]
[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
  public class GReaderWflccsk: GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Aplikační logika pro čtení dat z tabulky WFLCCSK.
    /// </summary>
    private IGWflccsk m_Reader;

    protected virtual IGWflccsk Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflccsk)UserProcess.CreateObject(typeof(IGWflccsk));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    public GWflccskDto Data = new GWflccskDto();

    /// <summary>
    /// Filtr na klíčový sloupec <c>id_csk</c>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterIdCsk = new GBaseFilter<GInt16>();
    /// <summary>
    /// Filtr na sloupec <c>id_csk_txt</c>.
    /// </summary>
    private GBaseFilter<GString> m_FilterIdCskTxt = new GBaseFilter<GString>();
    /// <summary>
    /// Filtr na sloupec <c>csk_class</c>.
    /// </summary>
    private GBaseFilter<GString> m_FilterCskClass = new GBaseFilter<GString>();

    /// <summary>
		///	<para>Konstruktor.</para>
		/// <para>Vytvoří a inicializuje instanci čtečky.</para>
		/// </summary>
    /// <param name="userProcess">Objekt běhu pro základní režii KIS.</param>
		public GReaderWflccsk(GUserProcess userProcess) : base(userProcess)
		{
		}

    /// <summary>
    /// Vrací objekt <see cref="GWflccskDto"/> s daty z tabulky WFLCCSK.
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// Vrací sloupec IdCsk
    /// </summary>
    [Field(IsKey = true)]
    public GInt16 IdCsk
    {
      get
      {
        return GInt16.Parse(Data.id_csk, true);
      }
    }

    /// <summary>
    /// Vrací sloupec IdCskTxt
    /// </summary>
    [Field]
    public GString IdCskTxt
    {
      get
      {
        return GString.Parse(Data.id_csk_txt, 50, true);
      }
    }

    /// <summary>
    /// Vrací sloupec CskClass
    /// </summary>
    [Field]
    public GString CskClass
    {
      get
      {
        return GString.Parse(Data.csk_class, 50, true);
      }
    }

    /// <summary>
    /// Vrací sloupec KV
    /// </summary>
    [Field]
    public GInt16 KV
    {
      get
      {
        return GInt16.Parse(Data.k_v, true);
      }
    }

    /// <summary>
    /// Vrací sloupec KS
    /// </summary>
    [Field]
    public GString KS
    {
      get
      {
        return GString.Parse(Data.k_s, 15, true);
      }
    }

    /// <summary>
    /// Nastaví komponentu do původního stavu
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GWflccskDto();
    }

    /// <summary>
    /// <para>Filtr na klíčový sloupec <c>id_csk</c></para>
    /// <para>Popis: Číslo skupiny</para>
    /// <para>Název: První kód Csk</para>
    /// <para>Datový typ v DB: SMALLINT</para>
    /// <para>Nullable: No</para>
    /// <para>Storage: ILOB</para>
    /// <para>Format: 00</para>
    /// <para>Cacheable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "id_csk")]
    public GBaseFilter<GInt16> FilterIdCsk {
      get {
        return m_FilterIdCsk;
      }
      set {
        m_FilterIdCsk = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// <para>Filtr na sloupec <c>id_csk_txt</c></para>
    /// <para>Popis: Popis skupiny</para>
    /// <para>Název: Parametr</para>
    /// <para>Datový typ v DB: VARCHAR(100)</para>
    /// <para>Nullable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "id_csk_txt")]
    public GBaseFilter<GString> FilterIdCskTxt {
      get {
        return m_FilterIdCskTxt;
      }
      set {
        m_FilterIdCskTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// <para>Filtr na sloupec <c>csk_class</c></para>
    /// <para>Popis: Zařazení skupiny</para>
    /// <para>Datový typ v DB: VARCHAR(100)</para>
    /// <para>Nullable: Yes</para>
    /// </summary>
    [Filter(FilterColumn = "csk_class")]
    public GBaseFilter<GString> FilterCskClass {
      get {
        return m_FilterCskClass;
      }
      set {
        m_FilterCskClass = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Vrací nastavené filtry.
    /// </summary>
		protected virtual GFilter<FilterWflccsk>[] GetFilters()
		{
			return new GFilter<FilterWflccsk>[] {
        new GFilter<FilterWflccsk, GInt16>(FilterWflccsk.id_csk, this.FilterIdCsk),
        new GFilter<FilterWflccsk, GString>(FilterWflccsk.id_csk_txt, this.FilterIdCskTxt),
        new GFilter<FilterWflccsk, GString>(FilterWflccsk.csk_class, this.FilterCskClass)
      };
		}

    /// <summary>
    /// Create new <see cref="GAppLogicDataRequest{T}"/> for <see cref="IGWflccsk"/>
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflccsk>> { Filters = GetFilters() };
    }

    /// <summary>
    /// <para>Načte data nastavená ve filtrech.</para>
    /// </summary>
    /// <returns>Data nastavená ve filtrech.</returns>
		protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable<GWflccskDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    public DataTable ReadData(params GFilter<FilterWflccsk>[] filters)
    {
      return GDtoConverter.ToDataTable<GWflccskDto>(ReadDbDataFiltered(GFilter<FilterWflccsk>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// <para>Načte data <paramref name="filters">nastavená ve filtrech</paramref>.</para>
    /// </summary>
    /// <returns>Data.</returns>
    protected virtual IEnumerable<GWflccskDto> ReadDbDataFiltered(params GFilter<FilterWflccsk>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflccsk>>)c);
    }

    /// <summary>
    /// <para><see cref="IGAppLogicData"/> ReadData(<see cref="IGAppLogicDataRequest"/> <paramref name="c"/>)</para>
    /// </summary>
    /// <param name="c">Parametry pro nastavení filtrů selectu.</param>
    public virtual GAppLogicData<GWflccskDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflccsk>> c)
    {
      return new GAppLogicData<GWflccskDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// <para>Nastaví data podle nastaveného data row.</para>
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflccskDto>(row, null));
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflccskDto)dto);
    }

    /// <summary>
    /// Nastaví data podle zadaného DTO.
    /// </summary>
		protected virtual void InternalSetData(GWflccskDto dto)
    {
      Data.id_csk = dto.id_csk;
      Data.id_csk_txt = dto.id_csk_txt.Trimmed;
      Data.csk_class = dto.csk_class.Trimmed;
      Data.k_v = dto.k_v;
      Data.k_s = dto.k_s.Trimmed;
    }

    /// <summary>
    /// Kopírování dat
    /// </summary>
    public void CopyFrom(GReaderWflccsk from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCCSK</c>.
    /// </summary>
    /// <param name="id_csk">Číslo skupiny</param>
    /// <param name="id_csk_txt">Popis skupiny</param>
    /// <param name="csk_class">Zařazení skupiny</param>
    /// <param name="k_v">Skupina není dispo</param>
    /// <param name="k_s">Stav</param>
    public bool SetValidData(GInt16 id_csk, GString id_csk_txt, GString csk_class, GInt16 k_v, GString k_s)
    {
      if (id_csk == null || id_csk.IsNull)
      {
        Clear();
        return false;
      }

      Data.id_csk = id_csk;
      Data.id_csk_txt = id_csk_txt;
      Data.csk_class = csk_class;
      Data.k_v = k_v;
      Data.k_s = k_s;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Slouží k ručnímu nastavení dat ze záznamu v tabulce <c>WFLCCSK</c> 
    /// načtených v tabulce čtečky podle zadaných klíčů.
    /// </summary>
    /// <param name="id_csk">Číslo skupiny</param>
    public bool SetValidData(GInt16 id_csk)
    {
      if (id_csk == null || id_csk.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && id_csk.Equals(Data.id_csk))
      {
        // načtená data v tabulce čtečky jsou stejná jako requestovaná
        return true;
      }
      return SetValidData(this.ReadDbDataFiltered(
        new GFilter<FilterWflccsk>(FilterWflccsk.id_csk, id_csk)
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
      return Verify((GWflccskDto)o);
    }

    /// <summary>
    /// Ověřuje zadané údaje
    /// </summary>
    public virtual GWflccskDto Verify(GWflccskDto o)
    {
      SetValidData(o.id_csk);
      return Data;
    }
	}  // class GReaderWflccsk
}
