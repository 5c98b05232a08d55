/*
 * Holds one change-history record of a document and copies it to and from a typed data-set row.
 * FromSeznamHistorieZmenRow fills all fourteen properties from a row, and ToSeznamHistorieZmenRow
 * writes the same fourteen back. Both lists must change together when a column is added, or that
 * column is silently lost on one side.
 */
using Telvovio.General;
using System;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GModelProvider names the same row type that the two copy methods read and write.
    /// </summary>
    [Serializable()]
    [GModelProvider(typeof(SeznamHistorieZmenDataSet.SeznamHistorieZmenRow))]
    public class GEpkSeznamHistorieZmenDto : IGDto
    {
        // IXP dokumentu
        [GLength(12, 0)] public GString ixp { get; set; }
        public GInt32 por_cislo { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLength(160, 0)] public GString zmena_txt { get; set; }
        [GLength(254, 0)] public GString poznamka { get; set; }
        [GLength(200, 0)] public GString nazev_rf { get; set; }
        public GInt16 zmena { get; set; }
        public GInt16 z_int { get; set; }
        //priznak prenosu stavu do PRN
        public GInt16 priz_prn { get; set; }
        //priznak prenosu stavu do XML
        public GInt16 priz_xml { get; set; }
        //IXX
        [GLength(12, 0)] public GString ixx { get; set; }
        //Klic k xml
        [GLength(254, 0)] public GString k_xml { get; set; }
        //Ixp spisu
        [GLength(12, 0)] public GString ixp_spis { get; set; }
        //Priznak vlozeni
        public GInt16 prizVlozeni { get; set; }

        /// <summary>
        /// Overwrites all fourteen properties, so one instance can be refilled from several rows
        /// without keeping stale values.
        /// </summary>
        public void FromSeznamHistorieZmenRow(SeznamHistorieZmenDataSet.SeznamHistorieZmenRow from)
        {
            ixp = from.ixp;
            por_cislo = from.por_cislo;
            dat_zmena = from.dat_zmena;
            zmena_txt = from.zmena_txt;
            poznamka = from.poznamka;
            nazev_rf = from.nazev_rf;
            zmena = from.zmena;
            z_int = from.z_int;
            priz_prn = from.priz_prn;
            priz_xml = from.priz_xml;
            ixx = from.ixx;
            k_xml = from.k_xml;
            ixp_spis = from.ixp_spis;
            prizVlozeni = from.prizVlozeni;
        }
        /// <summary>
        /// Only assigns the columns of the row it is given; adding that row to a table is left to
        /// the caller.
        /// </summary>
        public void ToSeznamHistorieZmenRow(SeznamHistorieZmenDataSet.SeznamHistorieZmenRow to)
        {
            to.ixp = ixp;
            to.por_cislo = por_cislo;
            to.dat_zmena = dat_zmena;
            to.zmena_txt = zmena_txt;
            to.poznamka = poznamka;
            to.nazev_rf = nazev_rf;
            to.zmena = zmena;
            to.z_int = z_int;
            to.priz_prn = priz_prn;
            to.priz_xml = priz_xml;
            to.ixx = ixx;
            to.k_xml = k_xml;
            to.ixp_spis = ixp_spis;
            to.prizVlozeni = prizVlozeni;
        }
    }
}
