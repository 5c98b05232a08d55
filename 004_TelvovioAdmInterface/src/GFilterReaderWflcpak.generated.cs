/*
 * One key, priz_akr, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderWflcpak {
		priz_akr,
  }
}
