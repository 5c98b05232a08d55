/*
 * One key, str_viz_podp, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcsvp {
    str_viz_podp,
  }
}
