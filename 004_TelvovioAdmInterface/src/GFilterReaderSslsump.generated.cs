/*
 * One key, umisteni, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderSslsump {
    umisteni,
  }
}
