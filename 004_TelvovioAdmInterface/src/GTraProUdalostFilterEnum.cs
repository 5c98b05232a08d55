namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filters of the event list (seznam_ginsevn_full) that the transaction protocol records.
  /// </summary>
  public enum GTraProUdalostFilterEnum {
    KtgEvn,
    DatEvnFrom,
    DatEvnTo,
    IxsSu,
    IxsOrj,
    IxsIns,
    IxsFun,
    IxsRef,
    LoginUziv,
    IpAdr,
    Faze,
    LoginWin,
    VarValueTxt,
    VarNameTxt,
  }
}
