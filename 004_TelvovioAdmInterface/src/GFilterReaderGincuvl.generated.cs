/*
 * One key, uroven_vla, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincuvl {
    uroven_vla,
  }
}
