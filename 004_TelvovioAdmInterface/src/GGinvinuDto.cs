using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINVINU
    /// </summary>
    [GTable("ginvinu", DbRefresh = false, DbFromVersion = "386.02.46.")]
    public class GGinvinuDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_usr;

        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_ins;

        /// <summary>
        /// priznak aktivity
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// datum prepocitani prav
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// login uzivatele, ktery provedl prepocitani
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// POZOR NEPOUZIVA SE, VZDY MA DEFAULT 0; nutno opravit na SQL klientech
        /// </summary>
        [GKey(Order = 2)]
        [GRequired]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// identifikator LPC clienta pro kontrolu kliknuti do FUN v konkretni instalaci
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
