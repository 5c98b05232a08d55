/*
 * Three keys: ixs_esu 0, GpcIcoOrSharedIco 1, IcoOrSharedIco 2.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterReaderAdmInterniSubjekt {
    ixs_esu,
    GpcIcoOrSharedIco,
    IcoOrSharedIco,
  }
}
