/*
 * Plain data holders for file rows. String fields carry GLength attributes that give each one a
 * declared length, numeric codes use GInt16 or GInt32, and dates use GDateTime. GBoolean selection
 * flags sit alongside the stored columns. ElSouboryExtendedListDto inherits every field and adds
 * text, verification and certificate fields plus a list of GWflvixbDto links.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class ElSouboryListDto : GListBaseDto
    {
        [GLength(12, 0)]
        public GString ixp;
        [GLength(12, 0)]
        public GString ixb;
        [GLength(12, 0)]
        public GString ixs_ulo;
        [GLength(50, 0)]
        public GString cj;
        [GLength(100, 0)]
        public GString vec;
        public GInt16 typ_elp;
        public GInt16 s_sgn;
        public GInt16 priz_ro;
        public GDateTime dat_pod;
        public GDateTime dat_zmena;
        [GLength(5, 0)]
        public GString typ_soub;
        //pomocne flagy
        public GBoolean sel_konv;
        public GBoolean sel_sgn;
        public GBoolean sel_cas;
        [GLength(20, 0)]
        public GString typ_dokumentu;
        public GBoolean sel_row;
        //pomocne flagy

        public GInt16 pronom_id;
        [GLength(50, 0)]
        public GString titulek;
        [GLength(254, 0)]
        public GString popis;
        [GLength(254, 0)]
        public GString soubor;
        [GLength(12, 0)]
        public GString ixs_su_akt;
        [GLength(25, 0)]
        public GString su_nazev;
        [GLength(50, 0)]
        public GString soubor_pri;
        [GLength(25, 0)]
        public GString kov_typ_soub;
        public GInt32 ser_cislo;
        public GInt32 sgn_count;
        public GInt32 por_cislo_hver;
        public GInt32 velikost;
        public GDateTime dat_mpd;

        /// <summary>
        /// Unlike most string fields above, these two carry no GLength attribute, so no declared
        /// length applies to them.
        /// </summary>
        public GString zmenu_prov_txt;
        public GString vlozil_txt;
    }

    public class ElSouboryExtendedListDto : ElSouboryListDto
    {
        public GString typ_elp_txt;
        public GString typ_elp_rsx;
        public GString zmenu_prov;
        public GString ixs_ulo_elpod;
        public GInt16 priz_epk;
        public GInt16 stav_verif;
        public GInt16 priz_verif;
        public GString ixs_cer;
        public GInt16 stav_verif_c;
        public GInt16 priz_verif_c;
        public GString ixs_cer_c;

        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list, and code that reads
        /// it must check for null.
        /// </summary>
        public IList<GWflvixbDto> vazby;
    }
}
