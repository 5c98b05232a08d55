/*
 * One key, name, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderWindowsLogins {
    name,
  }
}
