using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using static Telvovio.ControlsLogic.Interface.GGinsgrfDataSet;

namespace Telvovio.ControlsLogic.Client {
  #region Reader

/// <summary>
/// Čtečka pro data
/// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
[DataSource(typeof(IGGinsgrf), typeof(SeznamDataTable), typeof(FilterGinsgrf))]
[Field("ixs_grf", IsKey = true)]
[Field("nazev", 23350025, 100)]
[Filter("ixs_grf")]
[Filter("nazev")]
public class GReaderGinsgrf : GDataReader, ELDENIAClientGenerator482 {
  private IGGinsgrf m_Reader;

  /// <summary>
  /// Reference na čtečku s SOAP funkcionalitou k logice. Při prvním přístupu se reference zinicializuje.
  /// </summary>
  protected virtual IGGinsgrf Reader {
    get {
      if (m_Reader == null) {
        m_Reader = (IGGinsgrf)UserProcess.CreateObject(typeof(IGGinsgrf));
      }
      return m_Reader;
    }
    set {
      m_Reader = value;
    }
  }

  /// <summary>
  /// Struktura s daty, které se čtou z DB.
  /// </summary>
  public Dto Data = new Dto();
  private GBaseFilter<GString> m_FilterIxsGrf = new GBaseFilter<GString>();
  private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="userProcess">Instance <see cref="GUserProcess"/>.</param>
  public GReaderGinsgrf(GUserProcess userProcess)
    : base(userProcess) {
  }

  public override object GetDto() {
    return Data;
  }

  #region Field

  [Field(IsKey = true)]
  public GString IxsGrf {
    get { return GString.Parse(Data.ixs_grf, 12, true); }
  }

  /// <summary>
  /// Textová property
  /// </summary>
  [Field]
  public GString Nazev {
    get { return GString.Parse(Data.nazev, 100, true); }
  }

  #endregion
  protected override void InternalClear() {
    Data = new Dto();
  }

  #region Filter

  /// <summary>
  /// Filtr pro <see cref="GReaderGinsgrf.Seznam"/>
  /// </summary>
  [Filter(FilterColumn = "ixs_grf")]
  public GBaseFilter<GString> FilterIxsGrf {
    get { return m_FilterIxsGrf; }
    set { m_FilterIxsGrf = CheckNullFilter(value); }
  }

  /// <summary>
  /// Filtr pro <see cref="GReaderGinsgrf.Seznam"/>
  /// </summary>
  [Filter(FilterColumn = "nazev")]
  public GBaseFilter<GString> FilterNazev {
    get { return m_FilterNazev; }
    set { m_FilterNazev = CheckNullFilter(value); }
  }

  #endregion

  /// <summary>
  /// Vrací definované filtry pro načítání dat.
  /// </summary>
  /// <returns>Definované filtry</returns>
  protected virtual GFilter<FilterGinsgrf>[] GetFilters() {
    return new GFilter<FilterGinsgrf>[] {
      new GFilter<FilterGinsgrf, GString>(FilterGinsgrf.ixs_grf, FilterIxsGrf),
      new GFilter<FilterGinsgrf, GString>(FilterGinsgrf.nazev, FilterNazev),
    };
  }

  /// <summary>
  /// vytvoří <see cref="IGAppLogicDataRequest"/> na základě filtrů v instanci
  /// </summary>
  /// <returns>požadavek který lze následně předat do <see cref="ReadData(IGAppLogicDataRequest)"/></returns>
  public override IGAppLogicDataRequest CreateRequest() {
    return new GAppLogicDataRequest<GFilter<FilterGinsgrf>>() {
      Filters = GetFilters()
    };
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů nastavených v atributech.
  /// </summary>
  /// <returns>Načtená data <see cref="SeznamDataTable"/>.</returns>
  protected override DataTable ReadDbData() {
    return ReadDbDataFiltered(GetFilters());
  }

  /// <summary>
  /// Načtení <see cref="SeznamDataTable"/> pomocí filtru.
  /// </summary>
  /// <returns>Načtená data <see cref="SeznamDataTable"/>.</returns>
  [PublicAPI]
  public SeznamDataTable ReadData(params GFilter<FilterGinsgrf>[] filters) {
    return ReadDbDataFiltered(GFilter<FilterGinsgrf>.JoinFilters(GetFilters(), filters));
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů pro <see cref="Seznam"/>.
  /// </summary>
  /// <returns>Načtená data <see cref="SeznamDataTable"/>.</returns>
  [PublicAPI]
  protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsgrf>[] filters) {
    try {
      OnDbReadStart();

      return Reader.GetData(filters.Shrink());
    } finally {
      OnDbReadEnd();
    }
  }

  /// <summary>
  /// Načte data na základě požadavku.
  /// </summary>
  /// <param name="c">Požadavek pro načtení dat.</param>
  /// <returns>Načtená data.</returns>
  public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
    return ReadData((GAppLogicDataRequest<GFilter<FilterGinsgrf>>)c);
  }

  /// <summary>
  /// Načtení dat pomocí zadaného požadavku.
  /// </summary>
  /// <param name="c">Požadavek pro načtení dat.</param>
  /// <returns>Načtená data <see cref="GAppLogicData{T}"/>.</returns>
  public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsgrf>> c) {
    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
  }

  /// <summary>
  /// Nastavení dat
  /// </summary>
  /// <param name="row">DataRow</param>
  protected override void InternalSetData(DataRow row) {
    var r = (SeznamRow)row;
    Data.ixs_grf = r.ixs_grf.Trimmed;
    Data.nazev = r.nazev.Trimmed;
  }

  protected override void InternalSetData(IGDto dto) {
    throw new NotSupportedException();
  }

  /// <summary>
  /// Kopírování dat z jedné instance čtečky do druhé
  /// </summary>
  /// <param name="from">Kopírovaná instance (zdroj)</param>
  public void CopyFrom(GReaderGinsgrf from) {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  /// <summary>
  /// Nastaví validní data z hodnoty klíče
  /// </summary>
  /// <param name="ixs_grf"></param>
  /// <param name="nazev"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString ixs_grf, GString nazev) {
    if (ixs_grf == null || ixs_grf.IsNull) {
      Clear();
      return false;
    }
    Data.ixs_grf = ixs_grf;
    Data.nazev = nazev;
    m_bDataValid = true;
    return true;
  }

  /// <summary>
  /// Verifikuje a načte data ze zadaných vstupních parametrů
  /// </summary>
  /// <param name="ixs_grf"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString ixs_grf) {
    if (ixs_grf == null || ixs_grf.IsNull) {
      Clear();
      return false;
    }
    if (DataValid && ixs_grf.Equals(Data.ixs_grf))
      return true;

    var table = ReadDbDataFiltered(new GFilter<FilterGinsgrf>(FilterGinsgrf.ixs_grf, ixs_grf));
    return SetValidData(table);
  }

  public override void SetValidDataFromKeys(string[] keys) {
    SetValidData(GString.Parse(keys[0]));
  }
  public override object Verify(object o) {
    return Verify((Dto)o);
  }

  public virtual Dto Verify(Dto o) {
    SetValidData(o.ixs_grf);
    return Data;
  }

  public class Dto : IGDto {
    [GKey]
    public GString ixs_grf;
    public GString nazev;
  }

  #endregion

}
}
