/*
 * One key, oa_token_typ, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGincoat {
    oa_token_typ,
  }
}
