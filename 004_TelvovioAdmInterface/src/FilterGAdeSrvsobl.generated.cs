/*
 * Six keys valued by declared position, from ico 0 to aktivita 5.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvsobl {
    ico,
    rok,
    id_tzd,
    id_vyb,
    id_eds,
    aktivita,
  }
}
