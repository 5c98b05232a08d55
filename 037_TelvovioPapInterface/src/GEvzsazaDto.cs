/*
 * Holds one record for the evzsaza table named through GTable, as public fields with no methods,
 * so the GKey, GRequired and GLength attributes take effect only where other code reads them.
 * ixs_aza is the single key field, and nazev, aktivita, dat_zmena and zmenu_prov are also marked
 * required.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("evzsaza", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GEvzsazaDto : IGDto
    {
        [GKey, GRequired, GLength(12)]
        public GString ixs_aza;

        [GLength(16)]
        public GString zkratka;

        [GRequired, GLength(254)]
        public GString nazev;

        [GLength(254)]
        public GString profil;

        [GLength(33)]
        public GString telefon;

        [GLength(254)]
        public GString mail;

        [GLength(48)]
        public GString obec;

        [GLength(48)]
        public GString cast_obce;

        [GLength(48)]
        public GString ulice;

        [GLength(6)]
        public GString cislo_o;

        [GLength(8)]
        public GString cislo_p;

        [GLength(12)]
        public GString psc;

        [GLength(10)]
        public GString ico;

        [GLength(254)]
        public GString url_zadava;

        [GLength(254)]
        public GString url_profil;

        [GLength(254)]
        public GString url_trzist;

        [GRequired]
        public GInt16 aktivita;

        [GLength(50)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12)]
        public GString zmenu_prov;

        [GLength(12)]
        public GString ixs_fun;

        /// <summary>
        /// ixs_fun_nazev, nazev_ref and nazev_rf carry no length attribute, unlike most of the
        /// fields above them.
        /// </summary>
        public GString ixs_fun_nazev;

        public GString nazev_ref;

        public GString nazev_rf;

        [GLength(6)]
        public GString cis_real;

        public GString cis_real_txt;

        /// <summary>
        /// Starts as an empty GString, so a new instance has a value here even when nothing else is
        /// set.
        /// </summary>
        public GString hlas = new GString("");
    }
}
