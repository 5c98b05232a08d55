/*
 * Carries one row of the KompletaceLTV table of DsKompletaceLTV as a DTO with one property per
 * column. FromKompletaceLTVRow fills the properties from a row, and ToKompletaceLTVRow writes them
 * back into a row the caller supplies. Both methods assign the same 27 columns one by one. The DTO
 * keeps no state beyond its properties, so the two methods can be called in any order.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The model provider attribute ties the DTO to the same typed row class that both mapping
    /// methods read and write.
    /// </summary>
    [GModelProvider(typeof(DsKompletaceLTV.KompletaceLTVRow))]
    public class GParLTVDto : IGDto
    {
        /// <summary>
        /// pidzmena and nazev_rf are set by neither mapping method, so FromKompletaceLTVRow leaves
        /// them unchanged and ToKompletaceLTVRow never writes them to the row.
        /// </summary>
        public GDateTime pidzmena { get; set; }

        public GString nazev_rf { get; set; }

        public GString ixp { get; set; }

        public GString ixb { get; set; }

        public GString ixs_ulo { get; set; }

        public GString cj { get; set; }

        public GString vec { get; set; }

        public GInt16 s_ele { get; set; }

        public GInt16 typ_elp { get; set; }

        public GInt32 por_cis_pri { get; set; }

        public GInt16 s_sgn { get; set; }

        public GDateTime dat_pod { get; set; }

        public GDateTime dat_zmena { get; set; }

        public GString typ_soub { get; set; }

        /// <summary>
        /// sel_row is the only property typed as a plain bool rather than a G type, so it defaults
        /// to false on a new instance.
        /// </summary>
        public bool sel_row { get; set; }

        public GInt16 stat_code { get; set; }

        public GString stat_text { get; set; }

        public GString titulek { get; set; }

        public GString popis { get; set; }

        public GString soubor { get; set; }

        public GString ixs_su_akt { get; set; }

        public GString su_nazev { get; set; }

        public GString soubor_pri { get; set; }

        public GString kov_typ_soub { get; set; }

        public GInt16 ser_cislo { get; set; }

        public GInt16 stav_ltv { get; set; }

        public GString stav_ltv_txt { get; set; }

        public GDateTime dat_max_crl { get; set; }

        public GDateTime dat_komplet_ltv { get; set; }
        #region mapping methods

        /// <summary>
        /// Method provides mapping of values from KompletaceLTV table row to GParLTVDto
        /// </summary>
        public void FromKompletaceLTVRow(DsKompletaceLTV.KompletaceLTVRow from)
        {
            // Each assignment stands alone, so a new column needs a line here and a mirrored line
            // in ToKompletaceLTVRow. Calling From and then To on the same row writes back the
            // values just read.
            this.ixp = from.ixp;
            this.ixb = from.ixb;
            this.ixs_ulo = from.ixs_ulo;
            this.cj = from.cj;
            this.vec = from.vec;
            this.s_ele = from.s_ele;
            this.typ_elp = from.typ_elp;
            this.por_cis_pri = from.por_cis_pri;
            this.s_sgn = from.s_sgn;
            this.dat_pod = from.dat_pod;
            this.dat_zmena = from.dat_zmena;
            this.typ_soub = from.typ_soub;
            this.sel_row = from.sel_row;
            this.stat_code = from.stat_code;
            this.stat_text = from.stat_text;
            this.titulek = from.titulek;
            this.popis = from.popis;
            this.soubor = from.soubor;
            this.ixs_su_akt = from.ixs_su_akt;
            this.su_nazev = from.su_nazev;
            this.soubor_pri = from.soubor_pri;
            this.kov_typ_soub = from.kov_typ_soub;
            this.ser_cislo = from.ser_cislo;
            this.stav_ltv = from.stav_ltv;
            this.stav_ltv_txt = from.stav_ltv_txt;
            this.dat_max_crl = from.dat_max_crl;
            this.dat_komplet_ltv = from.dat_komplet_ltv;
        }

        /// <summary>
        /// Method provides mapping of values from GParLTVDto to KompletaceLTV table row
        /// </summary>
        public void ToKompletaceLTVRow(DsKompletaceLTV.KompletaceLTVRow to)
        {
            // Writes into a row the caller passes in rather than creating one, so that row must
            // already exist; the method does not add it to any table.
            to.ixp = this.ixp;
            to.ixb = this.ixb;
            to.ixs_ulo = this.ixs_ulo;
            to.cj = this.cj;
            to.vec = this.vec;
            to.s_ele = this.s_ele;
            to.typ_elp = this.typ_elp;
            to.por_cis_pri = this.por_cis_pri;
            to.s_sgn = this.s_sgn;
            to.dat_pod = this.dat_pod;
            to.dat_zmena = this.dat_zmena;
            to.typ_soub = this.typ_soub;
            to.sel_row = this.sel_row;
            to.stat_code = this.stat_code;
            to.stat_text = this.stat_text;
            to.titulek = this.titulek;
            to.popis = this.popis;
            to.soubor = this.soubor;
            to.ixs_su_akt = this.ixs_su_akt;
            to.su_nazev = this.su_nazev;
            to.soubor_pri = this.soubor_pri;
            to.kov_typ_soub = this.kov_typ_soub;
            to.ser_cislo = this.ser_cislo;
            to.stav_ltv = this.stav_ltv;
            to.stav_ltv_txt = this.stav_ltv_txt;
            to.dat_max_crl = this.dat_max_crl;
            to.dat_komplet_ltv = this.dat_komplet_ltv;
        }
        #endregion //mapping methods
    }
}
