/*
 * Three plain data holders with public string fields and no logic. The first is a message record
 * and the second a status-detail entry. The third is a status record that repeats all seven
 * message fields verbatim instead of inheriting them, then adds five status fields and a list of
 * detail entries.
 */
#pragma warning disable 1591
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart

namespace Telvovio.Eko.Interface
{
  using System.Collections.Generic;

  public class GCSUISZpravaDto
  {
    public string ZpravaId;
    public string IC;
    public string ZpravaDatumVytvoreni;
    public string ZpravaDatumPublikace;
    public string ZpravaStatus;
    public string TypDatoveZpravy;
    public string ZpravaNazev;
  }

  public class GCSUISZpravaStavDetailDto
  {
    public string Timestamp;
    public string Komponenta;
    public string ZaznamTyp;
    public string ZaznamText;
  }

  public class GCSUISZpravaStavDto
  {
    public string ZpravaId;
    public string IC;
    public string ZpravaDatumVytvoreni;
    public string ZpravaDatumPublikace;
    public string ZpravaStatus;
    public string TypDatoveZpravy;
    public string ZpravaNazev;

    public string RefIdPrenosu;
    public string StavId;
    public string StavTyp;
    public string StavNazev;
    public string StavPopis;
    /// <summary>
    /// Not initialized here, so it stays null until a caller assigns a list.
    /// </summary>
    public List<GCSUISZpravaStavDetailDto> detaily;
  }
}
