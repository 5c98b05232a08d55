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
using static Telvovio.ControlsLogic.Interface.GEkocdchDataSet;
#pragma warning disable CS3009

namespace Telvovio.ControlsLogic.Client
{
/// <summary>
/// Třída generovaná ELDENIAClientGeneratorem, která zajišťuje načítání dat pro tabulku "ekocdch" na straně klienta.
/// </summary>
[DataSource(typeof(IGEkocdch), typeof(GEkocdchDataSet.SeznamDataTable), typeof(FilterEkocdch))]
[Field("druh_char", IsKey = true)][Filter("druh_char"), FilterNeurceno("druh_char")]
[Field("druh_char_txt", 31850169, 100)][Filter("druh_char_txt")]
[Field("k_v")][Filter("k_v")]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderEkocdch : GDataReader, ELDENIAClientGenerator482
{
  /// <summary>
  /// Objekt pro načítání dat.
  /// Reference nesmí být vytvořena v konstruktoru, reader se vytváří až podle potřeby.
  /// </summary>
  private IGEkocdch m_Reader;

  /// <summary>
  /// Objekt pro načítání.
  /// Nejprve se zjišťuje, zda existuje, pokud ne, vytvoří se.
  /// </summary>
  protected virtual IGEkocdch Reader
  {
    get => m_Reader ??= (IGEkocdch)UserProcess.CreateObject(typeof(IGEkocdch));
    set => m_Reader = value;
  }

  public Dto Data = new Dto();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce druh_char.
  /// </summary>
  private GBaseFilter<GInt16> m_FilterDruhChar = new GBaseFilter<GInt16>();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce druh_char_txt.
  /// </summary>
  private GBaseFilter<GString> m_FilterDruhCharTxt = new GBaseFilter<GString>();

  /// <summary>
  /// Proměnná s primitivní hodnotou filtru sloupce k_v.
  /// </summary>
  private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

  /// <summary>
  /// Konstruktor.
  /// </summary>
  /// <param name="userProcess">Instance třídy GUserProcess</param>
  public GReaderEkocdch(GUserProcess userProcess) : base(userProcess) { }

  /// <summary>
  /// Zkopíruje data do asociovaného DTO objektu. 
  /// Používá se pro data bindingy typu Dto. 
  /// </summary>
  /// <returns>DTO objekt</returns>
  public override object GetDto() => Data;

  /// <summary>
  /// Hodnota sloupce "druh_char" typu GInt16 načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field(IsKey = true)]
  public GInt16 DruhChar => GInt16.Parse(Data.druh_char, true);

  /// <summary>
  /// Hodnota sloupce "druh_char_txt" typu GString načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field]
  public GString DruhCharTxt => GString.Parse(Data.druh_char_txt, 50, true);

  /// <summary>
  /// Hodnota sloupce "k_v" typu GInt16 načtená tímto readerem.
  /// Pokud je sloupec definován v tabulce jako nepovolující NULL,
  /// hodnota je vždy naplněna, jinak může být NULL.
  /// </summary>
  [Field]
  public GInt16 KV => GInt16.Parse(Data.k_v, true);

  /// <summary>
  /// Zajišťuje smazání dat.
  /// </summary>
  protected override void InternalClear() => Data = new Dto();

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
  /// Vstupní parametr "FilterDruhCharTxt" pro načítání dat.
  /// </summary>
  [Filter(FilterColumn = "druh_char_txt")]
  public GBaseFilter<GString> FilterDruhCharTxt
  {
    get => m_FilterDruhCharTxt;
    set => m_FilterDruhCharTxt = GAppLogicClient.CheckNullFilter(value);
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
  /// Vstupní parametr pro načítání dat. Schová neurčené hodnoty.
  /// </summary>
  [Filter] public bool FilterNeurceno { get; set; }

  /// <summary>
  /// Vrátí vstupní filtry pro data request.
  /// Je virtuální, případně může být přepsáno v odvozené třídě.
  /// </summary>
  protected virtual GFilter<FilterEkocdch>[] GetFilters() => new GFilter<FilterEkocdch>[]
  {
    new GFilter<FilterEkocdch, GInt16>(FilterEkocdch.druh_char, FilterDruhChar),
    new GFilter<FilterEkocdch, GString>(FilterEkocdch.druh_char_txt, FilterDruhCharTxt),
    new GFilter<FilterEkocdch, GInt16>(FilterEkocdch.k_v, FilterKV),
    FilterNeurceno
      ? new GFilter<FilterEkocdch, GInt16>(FilterEkocdch.druh_char, OperatorEnum.Different, new GInt16(0))
      : new GFilter<FilterEkocdch, GInt16>(FilterEkocdch.druh_char)
  };

  /// <summary>
  /// Vytváří požadavek na server pro načítání dat.
  /// </summary>
  public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<FilterEkocdch>> { Filters = GetFilters() };

  /// <summary>
  /// Načtení dat do DataSetu měchanizmem z databázové vrstvy.
  /// Spouští event za běhu metody.
  /// </summary>
  protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

  /// <summary>
  /// Načtí data a filtruje resultset podle vstupních filtrů readeru a zadaných filtrů.
  /// </summary>
  /// <param name="filters">Přídavné filtry k sadě filtrů vstupních pro čtení</param>
  public SeznamDataTable ReadData(params GFilter<FilterEkocdch>[] filters) => ReadDbDataFiltered(GFilter<FilterEkocdch>.JoinFilters(GetFilters(), filters));

  /// <summary>
  /// Načtí data a filtruje resultset podle zadaného seznamu SQL parametrů
  /// </summary>
  /// <param name="filters">Přídavný seznam parametrů k sadě parametrů vstupních pro čtení</param>
  protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocdch>[] filters)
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
  public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterEkocdch>>)c);
  /// <summary>
  /// Načtení dat ze serveru.
  /// Může být přepsáno v odvozené třídě.
  /// </summary>
  /// <param name="c">Request obsahující vstupní parametry</param>
  /// <returns>DTO obsahující načtená data</returns>
  public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocdch>> c)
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
    Data.druh_char = r.druh_char;
    Data.druh_char_txt = r.druh_char_txt.Trimmed;
    Data.k_v = r.k_v;
  }

  /// <summary>
  /// Zkopíruje data z jiného readeru.
  /// Používá se v hodně specifických situacích načítání z jiného readeru
  /// </summary>
  /// <param name="from">Reader, ze kterého se mají kopírovat data</param>
  public void CopyFrom(GReaderEkocdch from)
  {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  /// <summary>
  /// Nastaví a načte data pomocí klíče.
  /// </summary>
  public bool SetValidData(GInt16 druh_char, GString druh_char_txt, GInt16 k_v)
  {
    if (druh_char == null || druh_char.IsNull)
    {
      Clear();
      return false;
    }
    Data.druh_char = druh_char;
    Data.druh_char_txt = druh_char_txt;
    Data.k_v = k_v;
    m_bDataValid = true;
    return true;
  }

  /// <summary>
  /// Nastaví a načte data pomocí klíče.
  /// Pokud klíč chceme změnit a nemazat generická data.
  /// </summary>
  public bool SetValidData(GInt16 druh_char)
  {
    if (druh_char == null || druh_char.IsNull)
    {
      Clear();
      return false;
    }
    if (DataValid && druh_char.Equals(Data.druh_char))
      return true;
    GEkocdchDataSet.SeznamDataTable d = ReadDbDataFiltered(new GFilter<FilterEkocdch>(FilterEkocdch.druh_char, druh_char));
    return base.SetValidData(d);
  }

  public override void SetValidDataFromKeys(string[] keys) => SetValidData(GInt16.Parse(keys[0]));

  public override object Verify(object o) => Verify((Dto)o);

  /// <summary>
  /// Přepočítání DTO.
  /// </summary>
  public virtual Dto Verify(Dto o)
  {
    SetValidData(o.druh_char);
    return Data;
  }

  public class Dto : IGDto
  {
    [GKey]
    public GInt16 druh_char;

    public GString druh_char_txt;

    public GInt16 k_v;

  }
} // end of class
#pragma warning restore CS3009
} // end of namespace
