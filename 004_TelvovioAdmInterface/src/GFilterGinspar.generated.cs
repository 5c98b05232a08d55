/*
 * Four keys: subj_cfg 0, aktivita 1, uroven_cfg 2, param 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinspar {
    subj_cfg,
    aktivita,
    uroven_cfg,
    param,
  }
}
