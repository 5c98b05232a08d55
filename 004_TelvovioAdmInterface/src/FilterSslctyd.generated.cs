/*
 * One key, typ_den, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterSslctyd {
    typ_den,
  }
}
