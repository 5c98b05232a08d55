/*
 * Two keys by position: uroven_cfg is 0 and pouze_platne 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGinccfg {
    uroven_cfg,
    pouze_platne,
  }
}
