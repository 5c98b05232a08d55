/*
 * One key, typ, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflctyp {
    typ,
  }
}
