/*
 * Three keys: priz_povol_nda 0, ktg_povol_nda 1, aktivita 2.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdmGincpna {
    priz_povol_nda,
    ktg_povol_nda,
    aktivita,
  }
}
