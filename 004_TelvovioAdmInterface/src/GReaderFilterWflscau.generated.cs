/*
 * Five keys valued by declared position, ixs_cau 0 through aktivita 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterWflscau {
    ixs_cau,
    jmeno,
    id_cert,
    otisk,
    aktivita,
  }
}
