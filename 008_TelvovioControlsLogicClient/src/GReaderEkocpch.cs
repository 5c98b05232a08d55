using System;
using System.Data;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.GDatabase; // namespace declared by no part
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkocpchDataSet;
#pragma warning disable CS3009

namespace Telvovio.ControlsLogic.Client
{
/// <summary>
/// Třída generovaná ELDENIAClientGeneratorem, která zajišťuje načítání dat pro tabulku "ekocpch" na straně klienta.
/// </summary>
[DataSource(typeof(IGEkocpch), typeof(GEkocpchDataSet.SeznamDataTable), typeof(FilterEkocpch))]
[Field("priz_char", IsKey = true)][Filter("priz_char"), FilterNeurceno("priz_char")]
[Field("priz_char_txt", 31850185, 100)][Filter("priz_char_txt")]
[Field("k_v")][Filter("k_v")]
[Field("druh_char")][Filter("druh_char")]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderEkocpch : GDataReader, ELDENIAClientGenerator482
{
  /// <summary>
  /// Objekt pro načítání dat.
  /// Reference nesmí být vytvořena v konstruktoru, reader se vytváří až podle potřeby.
  /// </summary>
  private IGEkocpch m_Reader;

  /// <summary>
  /// Objekt pro načítání.
  /// Nejprve se zjišťuje, zda existuje, pokud ne, vytvoří se.
  /// </summary>
  protected virtual IGEkocpch Reader
  {
    get => m_Reader ??= (IGEkocpch)UserProcess.CreateObject(typeof(IGEkocpch));
    set => m_Reader = value;
  }

  public Dto Data = new Dto();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce priz_char.
  /// </summary>
  private GBaseFilter<GInt16> m_FilterPrizChar = new GBaseFilter<GInt16>();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce priz_char_txt.
  /// </summary>
  private GBaseFilter<GString> m_FilterPrizCharTxt = new GBaseFilter<GString>();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce k_v.
  /// </summary>
  private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce druh_char.
  /// </summary>
  private GBaseFilter<GInt16> m_FilterDruhChar = new GBaseFilter<GInt16>();

  /// <summary>
  /// Konstruktor.
  /// </summary>
  /// <param name="userProcess">Instance třídy GUserProcess</param>
  public GReaderEkocpch(GUserProcess userProcess) : base(userProcess) { }

  /// <summary>
  /// Zkopíruje data do asociovaného DTO objektu. 
  /// Používá se pro data bindingy typu Dto. 
  /// </summary>
  /// <returns>DTO objekt</returns>
  public override object GetDto() => Data;

  /// <summary>
  /// Hodnota sloupce "priz_char" typu GInt16 načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field(IsKey = true)]
  public GInt16 PrizChar => GInt16.Parse(Data.priz_char, true);

  /// <summary>
  /// Hodnota sloupce "priz_char_txt" typu GString načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field]
  public GString PrizCharTxt => GString.Parse(Data.priz_char_txt, 50, true);

  /// <summary>
  /// Hodnota sloupce "k_v" typu GInt16 načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field]
  public GInt16 KV => GInt16.Parse(Data.k_v, true);

  /// <summary>
  /// Hodnota sloupce "druh_char" typu GInt16 načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field]
  public GInt16 DruhChar => GInt16.Parse(Data.druh_char, true);

  /// <summary>
  /// Zajišťuje smazání dat.
  /// </summary>
  protected override void InternalClear() => Data = new Dto();

  /// <summary>
  /// Vstupní parametr "FilterPrizChar" pro načítání dat.
  /// </summary>
  [Filter(FilterColumn = "priz_char")]
  public GBaseFilter<GInt16> FilterPrizChar
  {
    get => m_FilterPrizChar;
    set => m_FilterPrizChar = GAppLogicClient.CheckNullFilter(value);
  }
  /// <summary>
  /// Vstupní parametr "FilterPrizCharTxt" pro načítání dat.
  /// </summary>
  [Filter(FilterColumn = "priz_char_txt")]
  public GBaseFilter<GString> FilterPrizCharTxt
  {
    get => m_FilterPrizCharTxt;
    set => m_FilterPrizCharTxt = GAppLogicClient.CheckNullFilter(value);
  }
  /// <summary>
  /// Vstupní parametr "FilterKV" pro načítání dat.
  /// </summary>
  [Filter(FilterColumn = "k_v")]
  public GBaseFilter<GInt16> FilterKV
  {
    get => m_FilterKV;
    set => m_FilterKV = GAppLogicClient.CheckNullFilter(value);
  }
  /// <summary>
  /// Vstupní parametr "FilterDruhChar" pro načítání dat.
  /// </summary>
  [Filter(FilterColumn = "druh_char")]
  public GBaseFilter<GInt16> FilterDruhChar
  {
    get => m_FilterDruhChar;
    set => m_FilterDruhChar = GAppLogicClient.CheckNullFilter(value);
  }

  /// <summary>
  /// Vstupní parametr pro načítání dat. Schová neurčené hodnoty.
  /// </summary>
  [Filter] public bool FilterNeurceno { get; set; }

  /// <summary>
  /// Vrátí vstupní filtry pro data request.
  /// Je virtuální, případně může být přepsáno v odvozené třídě.
  /// </summary>
  protected virtual GFilter<FilterEkocpch>[] GetFilters() => new GFilter<FilterEkocpch>[]
  {
    new GFilter<FilterEkocpch, GInt16>(FilterEkocpch.priz_char, FilterPrizChar),
    new GFilter<FilterEkocpch, GString>(FilterEkocpch.priz_char_txt, FilterPrizCharTxt),
    new GFilter<FilterEkocpch, GInt16>(FilterEkocpch.k_v, FilterKV),
    new GFilter<FilterEkocpch, GInt16>(FilterEkocpch.druh_char, FilterDruhChar),
    FilterNeurceno
      ? new GFilter<FilterEkocpch, GInt16>(FilterEkocpch.priz_char, OperatorEnum.Different, new GInt16(0))
      : new GFilter<FilterEkocpch, GInt16>(FilterEkocpch.priz_char)
  };

  /// <summary>
  /// Vytváří požadavek na server pro načítání dat.
  /// </summary>
  public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterEkocpch>> { Filters = GetFilters() };

  /// <summary>
  /// Načtení dat do DataSetu měchanizmem z databázové vrstvy.
  /// Spouští event za běhu metody.
  /// </summary>
  protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

  /// <summary>
  /// Načtí data a filtruje resultset podle vstupních filtrů readeru a zadaných filtrů.
  /// </summary>
  /// <param name="filters">Přídavné filtry k sadě filtrů vstupních pro čtení</param>
  public SeznamDataTable ReadData(params GFilter<FilterEkocpch>[] filters) => ReadDbDataFiltered(GFilter<FilterEkocpch>.JoinFilters(GetFilters(), filters));

  /// <summary>
  /// Načtí data a filtruje resultset podle zadaného seznamu SQL parametrů
  /// </summary>
  /// <param name="filters">Přídavný seznam parametrů k sadě parametrů vstupních pro čtení</param>
  protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocpch>[] filters)
  {
    try
    {
      OnDbReadStart();
      return Reader.GetData(
        filters.Shrink());
    }
    finally
    {
      OnDbReadEnd();
    }
  }

  /// <summary>
  /// Používá se v reflection režimu při doplňování řádku chybějícími daty.
  /// </summary>
  public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterEkocpch>>)c);
  /// <summary>
  /// Načtení dat ze serveru.
  /// Může být přepsáno v odvozené třídě.
  /// </summary>
  /// <param name="c">Request obsahující vstupní parametry</param>
  /// <returns>DTO obsahující načtená data</returns>
  public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocpch>> c)
  {
    return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
  }

  /// <summary>
  /// Naplní objekt daty.
  /// </summary>
  /// <param name="row">Načtený DataTable</param>
  protected override void InternalSetData(DataRow row)
  {
    SeznamRow r = (SeznamRow)row;
    Data.priz_char = r.priz_char;
    Data.priz_char_txt = r.priz_char_txt.Trimmed;
    Data.k_v = r.k_v;
    Data.druh_char = r.druh_char;
  }

  /// <summary>
  /// Zkopíruje data z jiného readeru.
  /// Používá se v hodně specifických situacích načítání z jiného readeru
  /// </summary>
  /// <param name="from">Reader, ze kterého se mají kopírovat data</param>
  public void CopyFrom(GReaderEkocpch from)
  {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  /// <summary>
  /// Nastaví a načte data pomocí klíče.
  /// </summary>
  public bool SetValidData(GInt16 priz_char, GString priz_char_txt, GInt16 k_v, GInt16 druh_char)
  {
    if (priz_char == null || priz_char.IsNull)
    {
      Clear();
      return false;
    }
    Data.priz_char = priz_char;
    Data.priz_char_txt = priz_char_txt;
    Data.k_v = k_v;
    Data.druh_char = druh_char;
    m_bDataValid = true;
    return true;
  }

  /// <summary>
  /// Nastaví a načte data pomocí klíče.
  /// Pokud klíč chceme změnit a nemazat generická data.
  /// </summary>
  public bool SetValidData(GInt16 priz_char)
  {
    if (priz_char == null || priz_char.IsNull)
    {
      Clear();
      return false;
    }
    if (DataValid && priz_char.Equals(Data.priz_char))
      return true;
    GEkocpchDataSet.SeznamDataTable d = ReadDbDataFiltered(new GFilter<FilterEkocpch>(FilterEkocpch.priz_char, priz_char));
    return base.SetValidData(d);
  }

  public override void SetValidDataFromKeys(string[] keys) => SetValidData(GInt16.Parse(keys[0]));

  public override object Verify(object o) => Verify((Dto)o);

  /// <summary>
  /// Přepočítání DTO.
  /// </summary>
  public virtual Dto Verify(Dto o)
  {
    SetValidData(o.priz_char);
    return Data;
  }

  public class Dto : IGDto
  {
    [GKey]
    public GInt16 priz_char;

    public GString priz_char_txt;

    public GInt16 k_v;

    public GInt16 druh_char;

  }
} // end of class
#pragma warning restore CS3009
} // end of namespace
