/*
 * Filter keys for IGGinslic.List: pol has value 0, ppol 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGGinslic {
    pol,
    ppol,
  }
}
