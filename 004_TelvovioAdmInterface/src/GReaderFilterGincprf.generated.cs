/*
 * Two keys by position: pri_fun is 0 and pri_fun_txt 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGincprf {
    pri_fun,
    pri_fun_txt,
  }
}
