/*
 * One key, obd_vsk, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGincvsk {
    obd_vsk,
  }
}
