/*
 * Holds one key, uroven_orj (value 0), for IGGincorj.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGincorj {
    uroven_orj,
  }
}
