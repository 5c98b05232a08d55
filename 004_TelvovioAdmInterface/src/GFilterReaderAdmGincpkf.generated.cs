/*
 * One key, priz_kon_form, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincpkf {
    priz_kon_form,
  }
}
