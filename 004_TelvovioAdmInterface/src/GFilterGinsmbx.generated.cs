/*
 * Two keys by position: mailbox is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinsmbx {
    mailbox,
    aktivita,
  }
}
