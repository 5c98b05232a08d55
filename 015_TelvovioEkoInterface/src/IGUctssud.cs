namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Rozhraní pro Náplní Tabulky "Účtová osnova dokladu" př. (Intrastat 33//2010/01/0510)
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctssud")]
    public interface IGUctssud : IGAppLogic
    {
        /// <summary>
        /// Metoda vrací seznam položek dokladu s daty a účtovým dokladem.
        /// - Datum dokladu (zapisy.it_datdu),
        /// - Číslo dokladů (zapisy.it_eclo + zapisy.it_ecpo),
        /// - Intrastat (UCTSSUD.key_n) s filtrem řádky jsou (key_t0 nebo key_t1) 
        ///   => Typ operace jde formou HullOrEmpty(key_c, zapisy.it_typop) 
        /// - Stat (UCTSSUD.key_c) 
        /// - Document (ZAPISY.IT_PDU == 9998) => Intrastat dokument
        /// </summary>
        /// <returns>DYnamické Seznam: datDo, cisloDokladu, KlicN, KlicC, Document</returns>
        /// <param name="filters">Filtr GSQLQuery.Query</param>
        GUctssudDataSet.SeznamDataTable Seznam(params GFilter<FilterUctssud>[] filters);
    }
}
