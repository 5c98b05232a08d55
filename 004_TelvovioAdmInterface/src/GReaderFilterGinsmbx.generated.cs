/*
 * Four keys: mailbox 0, typ_mbx 1, IcoOrSharedIco 2, GpcIcoOrSharedIco 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGinsmbx {
    mailbox,
    typ_mbx,
    IcoOrSharedIco,
    GpcIcoOrSharedIco,
  }
}
