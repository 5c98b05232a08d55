/*
 * One key, priz_val_esu, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincpve {
    priz_val_esu,
  }
}
