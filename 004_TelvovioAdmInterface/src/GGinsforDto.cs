/*
 * Declares the ginsfor row shape as an IGDto, with GTable setting DbRefresh = false and a
 * DbFromVersion string. The nested Columns class adds string constants for some of the field
 * names.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginsfor", DbRefresh = false, DbFromVersion = "390.02.41.")]
  public class GGinsforDto : IGDto {
    [GKey][GRequired][GLength(12)] public GString ixs_for;
    [GRequired] public GInt16 typ_form;
    [GRequired][GLength(100)] public GString form_id;
    [GRequired][GLength(100)] public GString form_ver;
    public GDate dat_form;
    /// <summary>
    /// predpis is the only GBlob field in this document's classes and is not marked GRequired.
    /// </summary>
    public GBlob predpis;
    [GLength(12)] public GString ixs_typ;
    [GRequired] public GInt16 aktivita;
    [GLength(254)] public GString poznamka;
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GLength(150)] public GString lib_name;
    [GLength(150)] public GString class_name;
    [GLength(254)] public GString kod_form;
    [GLength(254)] public GString nazev;
    [GLength(254)] public GString popis;
    /// <summary>
    /// The column names, as the table controller names them.
    /// </summary>
    public static class Columns
    {
        /// <summary>
        /// Each constant's value equals the matching field name, and the constants are listed
        /// alphabetically. Seven fields (dat_form, predpis, poznamka, lib_name, class_name,
        /// kod_form and popis) have no constant, so renaming a field means updating any constant
        /// that shares its name.
        /// </summary>
        public const string aktivita = "aktivita";
        public const string dat_zmena = "dat_zmena";
        public const string form_id = "form_id";
        public const string form_ver = "form_ver";
        public const string ixs_for = "ixs_for";
        public const string ixs_typ = "ixs_typ";
        public const string nazev = "nazev";
        public const string typ_form = "typ_form";
        public const string zmenu_prov = "zmenu_prov";
    }
  }
}
