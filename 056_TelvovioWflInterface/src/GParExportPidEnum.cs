namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.Wflckzf3Filter
  /// </summary>
  /// <remarks>C#: public enum GParExportPidEnum</remarks>
  public enum GParExportPidEnum
  {
    /// <summary>
    /// Implicit values zero to two; reordering changes what stored or sent values mean.
    /// </summary>
    PidZasilky,
    PidDokumentu,
    IdSouboru
  }// GParExportPidEnum
}
