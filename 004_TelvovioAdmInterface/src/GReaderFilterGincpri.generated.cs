/*
 * Two keys by position: priorita_max is 0 and priorita_max_txt 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGincpri {
    priorita_max,
    priorita_max_txt,
  }
}
