/*
 * One key, typ_subj, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflctsu {
    typ_subj,
  }
}
