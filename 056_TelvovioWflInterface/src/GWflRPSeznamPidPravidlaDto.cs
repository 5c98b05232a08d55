/*
 * Copies rule data between a flat property object and a typed SeznamPidPravidla data row, either
 * one row at a time or as a whole list packed into a new table. Most values map to typed row
 * members. id_row and IsUserSubjectMember instead go through the row's column-name indexer, so the
 * row's table must already hold those two columns. ToTypeDataTable adds the two columns when they
 * are missing, before any row is created, and then fills one row per list item in list order.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Names the typed row type this DTO is converted to and from.
    /// </summary>
    [GModelProvider(typeof(GWflRizenyPristupDs.SeznamPidPravidlaRow))]
    public class GWflRPSeznamPidPravidlaDto : IGDto
    {
        public GString ixp { get; set; }
        public GString ixs { get; set; }
        public GString ix { get; set; }
        public GInt16 duvod_prist { get; set; }
        public GInt16 aktivita { get; set; }
        public GString nazev { get; set; }
        public GInt16 uroven_prist { get; set; }
        public GInt16 priznak { get; set; }
        public GString zmenu_prov_txt { get; set; }
        public GString duvod_txt { get; set; }
        public GDateTime dat_od { get; set; }
        public GDateTime dat_do { get; set; }
        public GString duvod_prist_txt { get; set; }
        public GString uroven_prist_txt { get; set; }
        public GString typ_subjektu { get; set; }
        public GInt16 status { get; set; }
        public GInt16 IsUserSubjectMember { get; set; }
        public GInt16 id_row { get; set; }

        public void FromSeznamPidPravidlaRow(GWflRizenyPristupDs.SeznamPidPravidlaRow from)
        {
            ixp = from.ixp;
            ixs = from.ixs;
            ix = from.ix;
            duvod_prist = from.duvod_prist;
            aktivita = from.aktivita;
            nazev = from.nazev;
            uroven_prist = from.uroven_prist;
            priznak = from.priznak;
            zmenu_prov_txt = from.zmenu_prov_txt;
            duvod_txt = from.duvod_txt;
            dat_od = from.dat_od;
            dat_do = from.dat_do;
            duvod_prist_txt = from.duvod_prist_txt;
            uroven_prist_txt = from.uroven_prist_txt;
            typ_subjektu = from.typ_subjektu;
            status = from.status;
            // These two values are read by column name and parsed from text, because they are not
            // typed members of the row. If the row's table lacks either column, the DataRow
            // indexer throws.
            id_row = GInt16.Parse(from["id_row"]?.ToString());
            IsUserSubjectMember = GInt16.Parse(from["IsUserSubjectMember"]?.ToString());
        }
        /// <summary>
        /// Mirror of FromSeznamPidPravidlaRow. It only sets values and does not add the row to a
        /// table; the caller must do that.
        /// </summary>
        public void ToSeznamPidPravidlaRow(GWflRizenyPristupDs.SeznamPidPravidlaRow to)
        {
            to.ixp = ixp;
            to.ixs = ixs;
            to.ix = ix;
            to.duvod_prist = duvod_prist;
            to.aktivita = aktivita;
            to.nazev = nazev;
            to.uroven_prist = uroven_prist;
            to.priznak = priznak;
            to.zmenu_prov_txt = zmenu_prov_txt;
            to.duvod_txt = duvod_txt;
            to.dat_od = dat_od;
            to.dat_do = dat_do;
            to.duvod_prist_txt = duvod_prist_txt;
            to.uroven_prist_txt = uroven_prist_txt;
            to.typ_subjektu = typ_subjektu;
            to.status = status;
            // The named columns must exist on the row's table, which ToTypeDataTable ensures.
            to["id_row"] = id_row;
            to["IsUserSubjectMember"] = IsUserSubjectMember;
        }

        public static GWflRizenyPristupDs.SeznamPidPravidlaDataTable ToTypeDataTable(List<GWflRPSeznamPidPravidlaDto> to)
        {
            GWflRizenyPristupDs.SeznamPidPravidlaDataTable toDt = new GWflRizenyPristupDs.SeznamPidPravidlaDataTable();

            // Columns.Add(string) creates a string-typed column, so the two extra values are
            // stored as text and parsed back on read.
            if (!toDt.Columns.Contains("IsUserSubjectMember"))
                toDt.Columns.Add("IsUserSubjectMember");

            if (!toDt.Columns.Contains("id_row"))
                toDt.Columns.Add("id_row");

            // An empty list yields an empty table that still has both extra columns. A null list
            // throws at the foreach.
            foreach (var item in to)
            {

                var toRow = toDt.NewSeznamPidPravidlaRow();
                item.ToSeznamPidPravidlaRow(toRow);
                toDt.AddSeznamPidPravidlaRow(toRow);
            }
            return toDt;
        }
    }
}
