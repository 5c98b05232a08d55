/*
 * One key, aktivita, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincakt {
    aktivita,
  }
}
