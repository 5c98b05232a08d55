/*
 * Four keys by position: ico 0, id_vyb 1, rok 2, aktivita 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvsvyb {
    ico,
    id_vyb,
    rok,
    aktivita,
  }
}
