namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. dat_do is last, with value 4.
  /// </summary>
  public enum GReaderFilterWflscer {
    ixs_cer,
    priz_int,
    aktivita,
    pouze_platne,
    dat_do,
  }
}
