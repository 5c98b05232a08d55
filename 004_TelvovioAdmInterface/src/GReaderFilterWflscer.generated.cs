namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. dat_do has value 4 and dat_od, last, 5.
  /// </summary>
  public enum GReaderFilterWflscer {
    ixs_cer,
    priz_int,
    aktivita,
    pouze_platne,
    dat_do,
    dat_od,
  }
}
