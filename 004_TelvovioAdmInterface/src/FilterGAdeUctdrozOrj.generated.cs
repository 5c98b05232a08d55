/*
 * Five keys by position; notEmptyTe0, declared last, has value 4.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeUctdrozOrj {
    ixs_roz,
    xuete,
    uroven_kon,
    te0,
    notEmptyTe0,
  }
}
