/*
 * Three keys by position: komb_sluzeb 0, aktivita 1, ixs 2.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterWflvksl {
    komb_sluzeb,
    aktivita,
    ixs,
  }
}
