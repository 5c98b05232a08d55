/*
 * Four keys by position, from dat_evn 0 through dat_evn_to 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinsevn {
    dat_evn,
    ktg_evn,
    dat_evn_from,
    dat_evn_to,
  }
}
