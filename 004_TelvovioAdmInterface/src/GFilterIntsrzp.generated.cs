/*
 * The member named last has value 0; ixs_ext is 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterIntsrzp {
    last,
    ixs_ext,
  }
}
