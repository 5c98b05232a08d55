/*
 * Two keys by position: status_fun is 0 and status_fun_txt 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGincstf {
    status_fun,
    status_fun_txt,
  }
}
