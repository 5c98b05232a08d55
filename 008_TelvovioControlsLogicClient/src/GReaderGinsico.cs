using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Linq;
using static Telvovio.ControlsLogic.Interface.GReaderGinsicoDto;

namespace Telvovio.ControlsLogic.Client {
  #region Reader

/// <summary>
/// Čtečka pro data
/// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
[DataSource(typeof(IGReaderGinsico), typeof(GReaderGinsicoDto), typeof(GReaderFilterGinsico))]
[Field("ico", 29929905, 300, IsKey = true)]
[Field("nazev", 29929907, 300)]
[Field("aktivita")]
[Field("ixs_isu")]
[Filter("ico")]
public class GReaderGinsico : GDataReader, ELDENIAClientGenerator482 {
  private IGReaderGinsico m_Reader;

  /// <summary>
  /// Reference na čtečku s SOAP funkcionalitou k logice. Při prvním přístupu se reference zinicializuje.
  /// </summary>
  protected virtual IGReaderGinsico Reader {
    get {
      if (m_Reader == null) {
        m_Reader = (IGReaderGinsico)UserProcess.CreateObject(typeof(IGReaderGinsico));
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
  public GReaderGinsicoDto Data = new GReaderGinsicoDto();
  private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="userProcess">Instance <see cref="GUserProcess"/>.</param>
  public GReaderGinsico(GUserProcess userProcess)
    : base(userProcess) {
  }

  public override object GetDto() {
    return Data;
  }

  #region Field

  [Field(IsKey = true)]
  public GString Ico {
    get { return GString.Parse(Data.ico, 10, true); }
  }

  /// <summary>
  /// Textová property
  /// </summary>
  [Field]
  public GString Nazev {
    get { return GString.Parse(Data.nazev, 100, true); }
  }

  [Field]
  public GInt16 Aktivita {
    get { return GInt16.Parse(Data.aktivita, true); }
  }

  [Field]
  public GString IxsIsu {
    get { return GString.Parse(Data.ixs_isu, 12, true); }
  }

  #endregion
  protected override void InternalClear() {
    Data = new GReaderGinsicoDto();
  }

  #region Filter

  /// <summary>
  /// Filtr pro <see cref="GReaderGinsico.Seznam"/>
  /// </summary>
  [Filter(FilterColumn = "ico")]
  public GBaseFilter<GString> FilterIco {
    get { return m_FilterIco; }
    set { m_FilterIco = CheckNullFilter(value); }
  }

  #endregion

  /// <summary>
  /// Vrací definované filtry pro načítání dat.
  /// </summary>
  /// <returns>Definované filtry</returns>
  protected virtual GFilter<GReaderFilterGinsico>[] GetFilters() {
    return new GFilter<GReaderFilterGinsico>[] {
      new GFilter<GReaderFilterGinsico, GString>(GReaderFilterGinsico.ico, FilterIco),
    };
  }

  /// <summary>
  /// vytvoří <see cref="IGAppLogicDataRequest"/> na základě filtrů v instanci
  /// </summary>
  /// <returns>požadavek který lze následně předat do <see cref="ReadData(IGAppLogicDataRequest)"/></returns>
  public override IGAppLogicDataRequest CreateRequest() {
    return new GAppLogicDataRequest<GFilter<GReaderFilterGinsico>>() {
      Filters = GetFilters()
    };
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů nastavených v atributech.
  /// </summary>
  /// <returns>Načtená data <see cref="IEnumerable{GReaderGinsicoDto}"/>.</returns>
  protected override DataTable ReadDbData() {
    return ReadDbDataFiltered(GetFilters()).ToDataTable();
  }

  /// <summary>
  /// Načtení <see cref="IEnumerable{GReaderGinsicoDto}"/> pomocí filtru.
  /// </summary>
  /// <returns>Načtená data <see cref="IEnumerable{GReaderGinsicoDto}"/>.</returns>
  [PublicAPI]
  public DataTable ReadData(params GFilter<GReaderFilterGinsico>[] filters) {
    return ReadDbDataFiltered(GFilter<GReaderFilterGinsico>.JoinFilters(GetFilters(), filters)).ToDataTable();
  }

  /// <summary>
  /// Implementace načtení dat pomocí filtrů pro <see cref="Seznam"/>.
  /// </summary>
  /// <returns>Načtená data <see cref="IEnumerable{GReaderGinsicoDto}"/>.</returns>
  [PublicAPI]
  protected virtual IEnumerable<GReaderGinsicoDto> ReadDbDataFiltered(params GFilter<GReaderFilterGinsico>[] filters) {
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
    return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGinsico>>)c);
  }

  /// <summary>
  /// Načtení dat pomocí zadaného požadavku.
  /// </summary>
  /// <param name="c">Požadavek pro načtení dat.</param>
  /// <returns>Načtená data <see cref="GAppLogicData{T}"/>.</returns>
  public virtual GAppLogicData<GReaderGinsicoDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGinsico>> c) {
    return new GAppLogicData<GReaderGinsicoDto>(c, ReadDbDataFiltered(c.Filters));
  }

  /// <summary>
  /// Nastavení dat
  /// </summary>
  /// <param name="row">DataRow</param>
  protected override void InternalSetData(DataRow row) {
    InternalSetData(row.ToDto<GReaderGinsicoDto>());
  }
  protected override void InternalSetData(IGDto dto) {
    InternalSetData((GReaderGinsicoDto)dto);
  }

  protected virtual void InternalSetData(GReaderGinsicoDto dto) {
    Data.ico = dto.ico.Trimmed;
    Data.nazev = dto.nazev.Trimmed;
    Data.aktivita = dto.aktivita;
    Data.ixs_isu = dto.ixs_isu.Trimmed;
  }

  /// <summary>
  /// Kopírování dat z jedné instance čtečky do druhé
  /// </summary>
  /// <param name="from">Kopírovaná instance (zdroj)</param>
  public void CopyFrom(GReaderGinsico from) {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  /// <summary>
  /// Nastaví validní data z hodnoty klíče
  /// </summary>
  /// <param name="ico"></param>
  /// <param name="nazev"></param>
  /// <param name="aktivita"></param>
  /// <param name="ixs_isu"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString ico, GString nazev, GInt16 aktivita, GString ixs_isu) {
    if (ico == null || ico.IsNull) {
      Clear();
      return false;
    }
    Data.ico = ico;
    Data.nazev = nazev;
    Data.aktivita = aktivita;
    Data.ixs_isu = ixs_isu;
    m_bDataValid = true;
    return true;
  }

  /// <summary>
  /// Verifikuje a načte data ze zadaných vstupních parametrů
  /// </summary>
  /// <param name="ico"></param>
  /// <returns>true pokud je načtení dat platné</returns>
  public bool SetValidData(GString ico) {
    if (ico == null || ico.IsNull) {
      Clear();
      return false;
    }
    if (DataValid && ico.Equals(Data.ico))
      return true;

    var table = ReadDbDataFiltered(new GFilter<GReaderFilterGinsico>(GReaderFilterGinsico.ico, ico));
    return SetValidData(table.FirstOrDefault());
  }

  public override void SetValidDataFromKeys(string[] keys) {
    SetValidData(GString.Parse(keys[0]));
  }
  public override object Verify(object o) {
    return Verify((GReaderGinsicoDto)o);
  }

  public virtual GReaderGinsicoDto Verify(GReaderGinsicoDto o) {
    SetValidData(o.ico);
    return Data;
  }

  #endregion

}
}
