/*
 * One key, typ_dk, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmRakcden {
    typ_dk,
  }
}
