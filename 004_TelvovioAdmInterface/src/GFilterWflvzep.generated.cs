/*
 * Two keys by position: ixs_fun is 0 and ixs_ref 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterWflvzep {
    ixs_fun,
    ixs_ref,
  }
}
