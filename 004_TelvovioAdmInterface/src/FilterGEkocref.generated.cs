/*
 * One key, rezim_fin, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGEkocref {
    rezim_fin,
  }
}
