/*
 * Two keys by position: umisteni is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterSslsump {
    umisteni,
    aktivita,
  }
}
