namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ixs is 0 and objectId is 1.
  /// </summary>
  public enum GFilterReaderIxsBase {
    ixs,
    objectId,
  }
}
