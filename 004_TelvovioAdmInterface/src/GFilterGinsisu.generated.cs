/*
 * Two keys by position: ixs_esu is 0 and ico 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinsisu {
    ixs_esu,
    ico,
  }
}
