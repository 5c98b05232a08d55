/*
 * One key, segment_druh, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincsbu {
    segment_druh,
  }
}
