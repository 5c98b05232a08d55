namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum with nineteen members valued 0 to 18 by position. Because the values depend
  /// on position, inserting a member shifts every later value, so append new keys after
  /// GinvreuStUtajId.
  /// </summary>
  public enum GReaderFilterAdmGinsref {
    ixs_ref,
    aktivita,
    ixs_su,
    zkratka,
    nazev,
    jmeno,
    prijmeni,
    tit_pred,
    tit_za,
    oc,
    rc,
    login_name,
    Zastup,
    NullPid,
    PridruzenaStrediska,
    GpcIcoOrSharedIco,
    IcoOrSharedIco,
    ico,
    GinvreuStUtajId,
    // Added after the last (GReaderAdmGinsref): the first filter that marks a subject lookup.
    GREADER_ADM_GINSREF_CHECK_SUBJEKT,
  }
}
