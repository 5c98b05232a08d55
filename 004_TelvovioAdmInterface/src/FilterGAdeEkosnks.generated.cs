/*
 * Keys for IGReaderAdeEkosnks.GetData, valued by position from ico 0 to funkcniMistoUcs 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkosnks {
    ico,
    nks,
    aktivita,
    funkcniMistoUcs
  }
}
