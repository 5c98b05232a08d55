/*
 * Two keys by position: ixs_tre is 0 and ico 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinstre {
    ixs_tre,
    ico,
  }
}
