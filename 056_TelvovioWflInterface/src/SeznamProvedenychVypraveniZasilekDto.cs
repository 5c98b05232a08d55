using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro identifikátor pro seznam provedených výpravení zásilek.
    /// </summary>
    [GTable("SeznamProvedenychVypraveniZasilek")]
    public class SeznamProvedenychVypraveniZasilekDto : IGDto
    {
        /// <summary>
        /// Datum odeslání.
        /// </summary>
        public GDateTime dat_odes;

        /// <summary>
        /// Identifikátor udalosti výpravny.
        /// </summary>
        public GInt32 trid_vyp;

        /// <summary>
        /// text zpusobu dorucovani
        /// </summary>
        [GLength(50, 0)]
        public GString zpusob_dor_txt;

        /// <summary>
        /// Způsob doručení.
        /// </summary>
        [GRequired(0)]
        public GInt16 zpusob_dor;

        /// <summary>
        /// Pošta.
        /// </summary>
        [GLength(50, 0)]
        public GString posta;

        /// <summary>
        /// Odesílatel mailu.
        /// </summary>
        public GString mail_from;

        /// <summary>
        /// Příjemce mailu.
        /// </summary>
        public GString mail_to;

        /// <summary>
        /// Aktuální správní útvar.
        /// </summary>
        public GString nazev_akt_su;

        /// <summary>
        /// Zaměstnanec provádějící změnu.
        /// </summary>
        public GString nazev_fun_zmenuprov;
    }
}
