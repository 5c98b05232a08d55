namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.Wflckzf3Filter
  /// </summary>
  /// <remarks>C#: public enum GParListFilter</remarks>
  public enum GParListFilter
  {
    /// <summary>
    /// Seven fields with implicit values zero to six; append new ones at the end.
    /// </summary>
    typ_seznam,
    date,
    type_date,
    spis_uzel,
    skar_znak,
    typ_doc,
    vyrizeni
  }// GParListFilter
}
