/*
 * One key, typ_aut_oauth, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGinctao {
    typ_aut_oauth,
  }
}
