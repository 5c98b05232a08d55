/*
 * One key, csas_type, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGinccst {
    csas_type,
  }
}
