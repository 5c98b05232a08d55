namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ixs is 0 and objectId is 1; COMMON (2: the source table alias that
  /// GReaderIxsBase requires) is added after them.
  /// </summary>
  public enum GFilterReaderIxsBase {
    ixs,
    objectId,
    COMMON,
  }
}
