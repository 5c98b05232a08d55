/*
 * Describes one row of the gindesu table as a data object with a three-part key made of ixs_esu,
 * lic and por_zast, ordered by their GKey Order values. Most other fields are GString values with
 * a GLength limit, or GInt16 and GDateTime values. Two nested objects, Gdpr and Permissions,
 * travel with the row but are typed objects rather than plain values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface {
  [GTable("gindesu", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GEsuZastupnaOsobaDto : IGDtoWithCompositeKey {
    /// <summary>
    /// The three GKey fields together identify a row, so changing any of them points the object at
    /// a different record.
    /// </summary>
    [GKey, GLength(12)] public GString ixs_esu;
    [GKey(Order = 1), GLength(4)] public GString lic;
    [GKey(Order = 2)] public GInt16 por_zast;
    public GInt16 aktivita;
    [GLength(254)] public GString poznamka;
    [GLength(100)] public GString prijmeni;
    [GLength(100)] public GString jmeno;
    [GLength(50)] public GString funkce;
    [GLength(33)] public GString tel;
    [GLength(254)] public GString mail;
    [GLength(33)] public GString fax;
    /// <summary>
    /// st0 to st7 are eight fields of the same shape, each a GString of length 50.
    /// </summary>
    [GLength(50)] public GString st0;
    [GLength(50)] public GString st1;
    [GLength(50)] public GString st2;
    [GLength(50)] public GString st3;
    [GLength(50)] public GString st4;
    [GLength(50)] public GString st5;
    [GLength(50)] public GString st6;
    [GLength(50)] public GString st7;
    [GLength(12)] public GString ixs_lpc;
    public GInt16 typ_zo;
    [GLength(100)] public GString id_vnitr_adr;
    [GLength(100)] public GString utvar;
    [GLength(254)] public GString zast_txt;
    [GLength(35)] public GString tit_pred;
    [GLength(35)] public GString tit_za;
    public GDateTime dat_zmena;
    [GLength(12)] public GString zmenu_prov;
    public GInt16 ur_pri;
    [GLength(254)] public GString zo_txt;
    /// <summary>
    /// Gdpr is a nested data object, not a single value with a GLength limit.
    /// </summary>
    public GEsuZastupnaOsobaGdprDto Gdpr;
    /// <summary>
    /// Holds the LzeEditovat permission for this row.
    /// </summary>
    public GEsuZastupnaOsobaPermissions Permissions;
  }
}
