/*
 * Two keys by position: komb_sluzeb is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterWflsksl {
    komb_sluzeb,
    aktivita,
  }
}
