/*
 * One key, prompt, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincoap {
    prompt,
  }
}
