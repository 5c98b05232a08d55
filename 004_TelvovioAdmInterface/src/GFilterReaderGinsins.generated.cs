/*
 * One key, ixs_ins, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGinsins {
    ixs_ins,
  }
}
