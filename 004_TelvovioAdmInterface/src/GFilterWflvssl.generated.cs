/*
 * Five keys valued by declared position, druh_zas 0 through ix 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterWflvssl {
    druh_zas,
    sablona_sluzeb,
    aktivita,
    ixs,
    ix
  }
}
