namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhrarqFilter
  /// </summary>
  /// <remarks>C#: public enum GParRequestToRAKFilter</remarks>
  public enum GParRequestToRAKFilter
  {
    /// <summary>
    /// Shares several names with GParListFilter but is its own type with its own values.
    /// </summary>
    date,
    type_date,
    spis_uzel,
    skar_znak,
    typ_doc,
    vyrizeni,
    forma_dokumentu
  }// GParRequestToRAKFilter
}
