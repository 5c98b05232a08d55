/*
 * One key, typ_vps, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincvps {
    typ_vps,
  }
}
