/*
 * One key, mistnost_druh, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincmis {
    mistnost_druh,
  }
}
