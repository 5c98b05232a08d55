/*
 * Six keys valued by declared position, param 0 through param_txt 5.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincpar {
    param,
    popis,
    aktivita,
    uroven_cfg,
    faze,
    param_txt,
  }
}
