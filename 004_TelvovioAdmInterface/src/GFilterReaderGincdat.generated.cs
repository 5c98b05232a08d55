/*
 * One key, dat_typ, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincdat {
    dat_typ,
  }
}
