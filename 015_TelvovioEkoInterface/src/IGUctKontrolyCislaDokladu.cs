using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name. The overloads take a DTO
    /// header, a data-set row or the separate key fields; lastCode and newTransaction default to
    /// null and true.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GUctKontrolyCislaDokladu")]
    public interface IGUctKontrolyCislaDokladu : IGObject
    {
        /// <summary>
        /// Vyřešení duplicit v agendě ROZCSPID. Metodu je nutno zavolat po uložení cislodloklad
        /// </summary>
        /// <param name="header">Hlavička dokladu</param>
        /// <param name="lastCode">Poslední pokus o vyřešení duplicity</param>
        /// <param name="newTransaction">Příznak zda je nutno metodu zapouzdřit do vlastní transakce</param>
        void KontrolaCislaDokladu(GUctspidDto header, int? lastCode = null, bool newTransaction = true);
        /// <summary>
        /// Vyřešení duplicit v agendě ROZCSPID. Metodu je nutno zavolat po uložení cislodloklad
        /// </summary>
        /// <param name="header">Hlavička dokladu</param>
        /// <param name="lastCode">Poslední pokus o vyřešení duplicity</param>
        /// <param name="newTransaction">Příznak zda je nutno metodu zapouzdřit do vlastní transakce</param>
        void KontrolaCislaDokladu(GUctspidDataSet.SeznamRow header, int? lastCode = null, bool newTransaction = true);
        /// <summary>
        /// Vyřešení duplicit v agendě ROZCSPID. Metodu je nutno zavolat po uložení cislodloklad
        /// </summary>
        /// <param name="lastCode">Poslední pokus o vyřešení duplicity</param>
        /// <param name="newTransaction">Příznak zda je nutno metodu zapouzdřit do vlastní transakce</param>
        void KontrolaCislaDokladu(GString ico, GString lic, GString ucs, GInt16 rok, GString ixp, GString ixp_den, GString ac_ixe, GInt16 mesic, GString uus, GString ac, GInt16 s_zau, int? lastCode = null, bool newTransaction = true);
    }
}
