using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Urcuje pridani casoveho razitka podle duvodu podpisu
    /// </summary>
    public class GEpkSettlementWfldpo
    {
        /// <summary>
        /// Identifikator duvodu podpisu
        /// </summary>
        private string IxsDpo { get; set; }
        /// <summary>
        /// Priznak, zda se casove razitko ridi duvodem podpisu
        /// </summary>
        private GBoolean gin_sgn_ktgdp { get; set; }

        /// <summary>
        /// Vstupni bod pro validaci priznaku pridani casove znacky
        /// </summary>
        /// <param name="IxsDpo"></param>
        /// <param name="gin_sgn_ktgdp"></param>
        public GEpkSettlementWfldpo(GString IxsDpo, GBoolean gin_sgn_ktgdp)
        {
            this.IxsDpo = IxsDpo;
            this.gin_sgn_ktgdp = gin_sgn_ktgdp;
        }

        /// <summary>
        /// Validace priznaku pro pridani casove znacky
        /// </summary>
        public void Validate(ref bool casoveRazitko, ref bool casoveRazitkoPrilohy)
        {
            // ponechat puvodni hodnotu u casoveho razitka
            if (gin_sgn_ktgdp == false)
            {
                return;
            }

            // Loads the signing reason row and reads its timestamp flag. A flag of 0 turns both
            // timestamps off, any other non-negative value turns both on, and -1 leaves the
            // caller's values as they came in.
            var priz = GetPrizCasRazitko(GetWflsdpoDto(IxsDpo));
            if(priz > -1)
            {
                casoveRazitko = priz != 0;
                casoveRazitkoPrilohy = priz != 0;
            }
        }
        /// <summary>
        /// Priznak pridani casoveho razitka dle duvodu podpisu
        /// <para>0 == casove razitko se neprida</para>
        /// <para>jina nezaporna hodnota == casove razitko se prida</para>
        /// <para>-1 == priznak neni nastaven, ponechava se puvodni hodnota</para>
        /// </summary>
        /// <param name="Dto">Wflsdpo podepisu</param>
        /// <returns></returns>
        private int GetPrizCasRazitko(GEpkWflsdpoDto Dto)
        { 
            // Returns -1 when the flag is -1 or when the parameter is off, so the caller keeps its
            // own values.
            if(Dto.PrizCasRaz == -1 || gin_sgn_ktgdp == false)
            {
                return -1;
            }
            // A missing flag (no signing reason, or a row without a value) is handled like -1, so
            // the caller's values stay unchanged.
            if(Dto.PrizCasRaz == null)
            {
                return -1;
            }
            return (int)Dto.PrizCasRaz;
        }
        /// <summary>
        /// Metoda pro nacteni dto z Wflsdpo tabulky
        /// </summary>
        /// <param name="IxsDpo">IXS - UI_IXS_DPO identifikator</param>
        /// <returns>dto z Wflsdpo tabulky</returns>
        private GEpkWflsdpoDto GetWflsdpoDto(GString IxsDpo)
        {
            GEpkWflsdpoDto epkWflsdpoDto = new GEpkWflsdpoDto();
            // Without a signing reason id, an empty DTO is returned and the flag stays unset, so
            // Validate changes nothing.
            if (IxsDpo.HasValue() == false)
            {
                return epkWflsdpoDto;
            }

            Gin.Server.GWflsdpo gWflsdpo = new Gin.Server.GWflsdpo();
            var rDuvodPodpisu = gWflsdpo.GetDetailDpo(IxsDpo);
            if (rDuvodPodpisu != null)
            {
                // The columns are read crosswise: priz_ts goes to PrizZnacka and priz_znacka goes
                // to PrizCasRaz. Only PrizCasRaz is used for the timestamp decision.
                epkWflsdpoDto.PrizZnacka = rDuvodPodpisu.priz_ts;
                epkWflsdpoDto.PrizCasRaz = rDuvodPodpisu.priz_znacka; //toto je priznak pro pridani casoveho razitka
            }

            return epkWflsdpoDto;
        }
    }
}
