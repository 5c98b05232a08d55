/*
 * Describes one row of the ginsesu data using typed G fields, most of them starting at their Null
 * value, with length and required attributes on each field. The static GetTable defines a
 * seven-column GDataTable. PrevednaDataTableGDPR fills that layout from a list of these objects
 * and writes one shared ixp value into every row, leaving out entries flagged as anonymised.
 */
using Telvovio.General;
using System.Collections.Generic;
using static Telvovio.General.GResources;
// using Telvovio.Ids2.Interface.Dto;
using Telvovio.Iszr.Interface;

namespace Telvovio.Esu.Interface
{
    [GTable("ginsesu")]
    public class GGinsesuPolDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_esu;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 aktivita_zast;

        [GLength(12)]
        public GString ixs_prev;

        /// <summary>
        /// Carries GKey with Order 1, after ixs_esu, which has GKey without an Order; por_zast
        /// follows with Order 2.
        /// </summary>
        [GRequired]
        [GLength(4)]
        [GKey(Order = 1)]
        public GString lic = GString.Null;

        [GRequired]
        [GLength(100)]
        public GString nazev = GString.Null;

        [GLength(14)]
        public GString ico = GString.Null;

        [GLength(10)]
        public GString rc = GString.Null;

        public GInt16 num_zast = GInt16.Null;

        [GLength(254)]
        public GString esu_txt = GString.Null;

        [GLength(100)]
        public GString id_ds = GString.Null;

        [GRequired]
        public GInt16 typ_esu = GInt16.Null;

        [GRequired]
        public GInt16 ur_pri = GInt16.Null;

        [GRequired]
        public GInt16 stupen_ver = GInt16.Null;

        [GRequired]
        public GInt16 iszr = GInt16.Null;

        /// <summary>
        /// Required like iszr, but unlike most other text fields it has no length attribute.
        /// </summary>
        [GRequired]
        public GString iszrTxt = GString.Null;

        [GLength(48)]
        public GString obec = GString.Null;

        [GLength(12)]
        public GString psc = GString.Null;

        [GLength(48)]
        public GString ulice = GString.Null;

        [GLength(254)]
        public GString mail = GString.Null;

        [GLength(33)]
        public GString tel = GString.Null;

        [GLength(16)]
        public GString zkratka = GString.Null;

        [GKey(Order = 2)]
        public GInt16 por_zast = GInt16.Null;

        [GLength(254)]
        public GString zast_txt = GString.Null;

        public GInt16 typ_zo = GInt16.Null;

        [GLength(254)]
        public GString ixp = GString.Null;

        [GLength(254)]
        public GString insolvence = GString.Null;
        [GLength(15)]
        public GString dic = GString.Null;

        public GInt16 stat = GInt16.Null;

        public GString stat_txt = GString.Null;

        public GDate dat_nar = GDate.Null;

        public GString cpop = GString.Null;

        public GInt16 priz_dph = GInt16.Null;

        public GString oc = GString.Null;

        public GString jmeno = GString.Null;
        public GString prijmeni = GString.Null;
        public GString tit_pred = GString.Null;
        public GString tit_za = GString.Null;

        /// <summary>
        /// Starts as false, so PrevednaDataTableGDPR exports an object unless this flag is set.
        /// </summary>
        public GBoolean anonymizovano = false;

        /// <summary>
        /// Returns a new table in the GetTable layout with one row for each list item whose
        /// anonymizovano is false, skipping anonymised items. An empty list gives a table with
        /// columns but no rows. Ixp fills the last column of every row.
        /// </summary>
        public static GDataTable PrevednaDataTableGDPR(IList<GGinsesuPolDto> List, GString Ixp)
        {
            GDataTable table = GetTable();
            foreach (GGinsesuPolDto item in List)
            {
                if (item.anonymizovano == false)
                {
                    // Values are placed by position, so this array must keep the column order of
                    // GetTable. A null field becomes the typed Null of its column; for example, a
                    // null por_zast is stored as GInt16.Null.
                    table.Rows.Add(new object[] {
                        item.ixs_esu!=null ? item.ixs_esu : GString.Null,
                        item.lic!=null ? item.lic : GString.Null,
                        item.typ_esu != null ? item.typ_esu : GInt16.Null,
                        item.por_zast != null ? item.por_zast : GInt16.Null,
                        item.zast_txt!=null ? item.zast_txt : GString.Null,
                        item.typ_zo != null ? item.typ_zo : GInt16.Null,
                        Ixp!=null ? Ixp : GString.Null
                    });
                }
            }
            return table;
        }

        public static GDataTable GetTable()
        {
            // Seven columns, a subset of the fields plus ixp, in the order PrevednaDataTableGDPR
            // relies on.
            return new GDataTable
            {
                Columns =
                {
                    { "ixs_esu", typeof(GString) },
                    { "lic", typeof(GString) },
                    { "typ_esu", typeof(GInt16) },
                    { "por_zast", typeof(GInt16) },
                    { "zast_txt", typeof(GString) },
                    { "typ_zo", typeof(GInt16) },
                    { "ixp", typeof(GString) }
                }
            };
        }
    }
}
