/*
 * One key, typ_ltv, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcltv {
    typ_ltv,
  }
}
