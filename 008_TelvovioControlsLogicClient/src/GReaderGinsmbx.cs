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
using static Telvovio.ControlsLogic.Interface.GGinsmbxDataSet;

namespace Telvovio.ControlsLogic.Client {
  #region Reader

/// <summary>
/// Čtečka pro data
/// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
[DataSource(typeof(IGGinsmbx), typeof(ginsmbxDataTable), typeof(FilterGinsmbx))]
[Field("mailbox", 23350020, 80, IsKey = true, NullValue = " ")]
[Field("aktivita")]
[Filter("mailbox")]
[Filter("aktivita", DefaultValue = 100)]
public class GReaderGinsmbx : GDataReader, ELDENIAClientGenerator482 {
  private IGGinsmbx m_Reader;

  /// <summary>
  /// Reference na čtečku s SOAP funkcionalitou k logice. Při prvním přístupu se reference zinicializuje.
  /// </summary>
  protected virtual IGGinsmbx Reader {
    get {
      if (m_Reader == null) {
        m_Reader = (IGGinsmbx)UserProcess.CreateObject(typeof(IGGinsmbx));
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
  private GBaseFilter<GString> m_FilterMailbox = new GBaseFilter<GString>();
  private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="userProcess">Instance <see cref="GUserProcess"/>.</param>
  public GReaderGinsmbx(GUserProcess userProcess)
    : base(userProcess) {
  }

  public override object GetDto() {
    return Data;
  }

  #region Field

  [Field(IsKey = true, NullValue = " ")]
  public GString Mailbox {
    get { return GString.Parse(Data.mailbox, 100, true); }
  }

  [Field]
  public GInt16 Aktivita {
    get { return GInt16.Parse(Data.aktivita, true); }
  }

  #endregion
  protected override void InternalClear() {
    Data = new Dto();
  }

  #region Filter

  /// <summary>
  /// Filtr pro <see cref="GReaderGinsmbx.Seznam"/>
  /// </summary>
  [Filter(FilterColumn = "mailbox")]
  public GBaseFilter<GString> FilterMailbox {
    get { return m_FilterMailbox; }
    set { m_FilterMailbox = CheckNullFilter(value); }
  }

  /// <summary>
  /// Filtr pro <see cref="GReaderGinsmbx.Seznam"/>
  /// </summary>
  [Filter(FilterColumn = "aktivita")]
  public GBaseFilter<GInt16> FilterAktivita {
    get { return m_FilterAktivita; }
    set { m_FilterAktivita = CheckNullFilter(value); }
  }

  #endregion

  /// <summary>
  /// Vrací definované filtry pro načítání dat.
  /// </summary>
  /// <returns>Definované filtry</returns>
  protected virtual GFilter<FilterGinsmbx>[] GetFilters() {
    return new GFilter<FilterGinsmbx>[] {
      new GFilter<FilterGinsmbx, GString>(FilterGinsmbx.mailbox, FilterMailbox),
      new GFilter<FilterGinsmbx, GInt16>(FilterGinsmbx.aktivita, FilterAktivita),
    };
  }

  /// <summary>
  /// vytvoří <see cref="IGAppLogicDataRequest"/> na základě filtrů v instanci
  /// </summary>
  /// <returns>požadavek který lze následně předat do <see cref="ReadData(IGAppLogicDataRequest)"/></returns>
  public override IGAppLogicDataRequest CreateRequest() {
    return new GAppLogicDataRequest<GFilter<FilterGinsmbx>>() {
      Filters = GetFilters()
    };
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů nastavených v atributech.
  /// </summary>
  /// <returns>Načtená data <see cref="ginsmbxDataTable"/>.</returns>
  protected override DataTable ReadDbData() {
    return ReadDbDataFiltered(GetFilters());
  }

  /// <summary>
  /// Načtení <see cref="ginsmbxDataTable"/> pomocí filtru.
  /// </summary>
  /// <returns>Načtená data <see cref="ginsmbxDataTable"/>.</returns>
  [PublicAPI]
  public ginsmbxDataTable ReadData(params GFilter<FilterGinsmbx>[] filters) {
    return ReadDbDataFiltered(GFilter<FilterGinsmbx>.JoinFilters(GetFilters(), filters));
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů pro <see cref="Seznam"/>.
  /// </summary>
  /// <returns>Načtená data <see cref="ginsmbxDataTable"/>.</returns>
  [PublicAPI]
  protected virtual ginsmbxDataTable ReadDbDataFiltered(params GFilter<FilterGinsmbx>[] filters) {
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
    return ReadData((GAppLogicDataRequest<GFilter<FilterGinsmbx>>)c);
  }

  /// <summary>
  /// Načtení dat pomocí zadaného požadavku.
  /// </summary>
  /// <param name="c">Požadavek pro načtení dat.</param>
  /// <returns>Načtená data <see cref="GAppLogicData{T}"/>.</returns>
  public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsmbx>> c) {
    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
  }

  /// <summary>
  /// Nastavení dat
  /// </summary>
  /// <param name="row">DataRow</param>
  protected override void InternalSetData(DataRow row) {
    var r = (ginsmbxRow)row;
    Data.mailbox = r.mailbox.Trimmed;
    if (Data.mailbox.IsNullOrEmpty)
      Data.mailbox = " ";
    Data.aktivita = r.aktivita;
  }

  protected override void InternalSetData(IGDto dto) {
    throw new NotSupportedException();
  }

  /// <summary>
  /// Kopírování dat z jedné instance čtečky do druhé
  /// </summary>
  /// <param name="from">Kopírovaná instance (zdroj)</param>
  public void CopyFrom(GReaderGinsmbx from) {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  /// <summary>
  /// Nastaví validní data z hodnoty klíče
  /// </summary>
  /// <param name="mailbox"></param>
  /// <param name="aktivita"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString mailbox, GInt16 aktivita) {
    if (mailbox == null || mailbox.IsNull) {
      Clear();
      return false;
    }
    Data.mailbox = mailbox;
    Data.aktivita = aktivita;
    m_bDataValid = true;
    return true;
  }

  /// <summary>
  /// Verifikuje a načte data ze zadaných vstupních parametrů
  /// </summary>
  /// <param name="mailbox"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString mailbox) {
    if (mailbox == null || mailbox.IsNull) {
      Clear();
      return false;
    }
    if (DataValid && mailbox.Equals(Data.mailbox))
      return true;

    var table = ReadDbDataFiltered(new GFilter<FilterGinsmbx>(FilterGinsmbx.mailbox, mailbox));
    return SetValidData(table);
  }

  public override void SetValidDataFromKeys(string[] keys) {
    SetValidData(GString.Parse(keys[0]));
  }
  public override object Verify(object o) {
    return Verify((Dto)o);
  }

  public virtual Dto Verify(Dto o) {
    SetValidData(o.mailbox);
    return Data;
  }

  public class Dto : IGDto {
    [GKey]
    public GString mailbox;
    public GInt16 aktivita;
  }

  #endregion

}
}
