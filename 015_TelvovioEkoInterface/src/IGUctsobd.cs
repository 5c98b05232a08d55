namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Uct.Interface;

    /// <summary>
    /// Obory dat Fw Ekonomika - Účetní období
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctsobd")]
    [GInternalService(Name = "UctObd")]
    public interface IGUctsobd : IGAppLogic
    {
        /// <summary>
        /// Vrátí seznam otevřených časování pro účtování
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        GDataTable GetSeznamOtevrenychMesicuVloz(bool povolenoUctovaniDoUzavrenehoObdobi);

        /// <summary>
        /// Načte otevřené měsíce u vložení
        /// </summary>
        GServiceListResponse<GUctMesciObdobiDto> ListNew(bool povolenoUctovaniDoUzavrenehoObdobi);

        /// <summary>
        /// Načte otevřené měsíce u vložení
        /// </summary>
        GServiceListResponse<GUctMesciObdobiDto> ListOpenMonthsByYear(GInt16 rok, bool povolenoUctovaniDoUzavrenehoObdobi);

        /// <summary>
        /// Vrátí seznam otevřených časování pro opravný doklad
        /// </summary>
        /// <param name="drd">=0: rok a měsíc je roknavaz a menavaz (jedná se o opravy OpenReg),<br></br> 
        /// > 0: rok a měsíc je exrok a exmes (jedná se o kumulativní opravy)
        /// </param>
        [GInternalServiceMethod(Ignore = true)]
        GDataTable GetSeznamOtevrenychMesicuOprav(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi);

        /// <summary>
        /// Načte otevřené měsíce u opravy dokladu
        /// </summary>
        /// <param name="drd">=0: rok a měsíc je roknavaz a menavaz (jedná se o opravy OpenReg),<br></br> 
        /// > 0: rok a měsíc je exrok a exmes (jedná se o kumulativní opravy)
        /// </param>
        GServiceListResponse<GUctMesciObdobiDto> ListUpdate(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi);

        /// <summary>
        /// Vrátí seznam otevřených časování pro DPH m.zúčtování iněum (Intrastatu, Dobropisu a Výkazu daní v nezdaněném plnění)
        /// </summary>
        /// <param name="ico">IČO subjektu</param>
        /// <param name="ucs">Středisko. V případě prázdného stringu se vrací i neúčetní rok</param>
        [GInternalServiceMethod(Ignore = true)]
        GDataTable GetSeznamOtevrenychMesicuINU(GString ico, GString ucs);

        /// <summary>
        /// Vrátí stav účetního období.
        /// </summary>
        /// <param name="kontrolovanyMesic">Stav období v kontrolovaném měsíci.</param>
        /// <param name="aktivita">Je období aktivní? Pokud není rozhodující zda je aktivní na 100%, stačí i hodnota větší nebo rovna 2 (<=100%)</param>
        /// <param name="schvaleni">Je období schválené?</param>
        [GInternalServiceMethod(Ignore = true)]
        void GetStavObdobiUct(GInt16 kontrolovanyMesic,
            out GInt16 aktivita, out GInt16 schvaleni);
    }
}
