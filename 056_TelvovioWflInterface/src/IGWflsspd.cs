using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Client-side contract for the remotely activated server class named in the attribute; the
    /// string must match that server type or activation fails.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsspd")]
    public interface IGWflsspd : IGAppLogic
    {
        /// <summary>
        /// Returns the template name for the approval process prescription identified by ixsSpd.
        /// </summary>
        GString GetNazevSablony(GString ixsSpd);

        /// <summary>
        /// Loads the approval process prescription identified by ixsSpd as a typed data set.
        /// </summary>
        SchvalovaciProcesPredpisDataSet SchvalovaciProcesPredpis(GString ixsSpd);

        /// <summary>
        /// Zjistí, zda existuje předpis dokumentu (určeho identifikátorem spisu) založený z jeho předmětu nebo šablony.
        /// </summary>
        /// <param name="ixp">Identifikátor spisu.</param>
        /// <param name="ixsSpdAkt">Identifikátor schválení – identifikace předpisu schvalovacího procesu aktuálního dokumentu.</param>
        /// <param name="stejnaSablona">Priznak, zda se hledá stejný nebo odlišný předpis. Pokud je true, stejný, jinak odlišný.</param>
        GInt32 GetPocetZamitnutychPredpisu(GString ixp, GString ixsSpdAkt, bool stejnaSablona);

        /// <summary>
        /// Schválit nebo zamítnout žádost.
        /// </summary>
        /// <param name="ixsSpd">Identifikátor.</param>
        /// <param name="stav_vyriz">Příznak, zda je na žádost pohlíženo jako na schválanou nebo zamítnutou.</param>
        void Schvalit(GString ixsSpd, GInt32 stav_vyriz);
    }
}
