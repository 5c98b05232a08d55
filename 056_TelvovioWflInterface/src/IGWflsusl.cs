using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract for user folders and the documents or files filed in them.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsusl")]
    public interface IGWflsusl : IGAppLogic
    {
        /// <summary>
        /// vytvoření nové složky
        /// </summary>
        void UlozSlozku(GString nazev, GString poznamka, GInt16 prizSpis, GString ixs);

        /// <summary>
        /// oprava složky
        /// </summary>
        void OpravSlozku(GString ixsUsl, GString nazev, GString poznamka, GInt16 prizSpis, GString ixs, GInt16 aktivita);

        /// <summary>
        /// změna aktivity složky
        /// </summary>
        void AktivitaSlozky(GString ixsUsl, GInt16 aktivita);

        /// <summary>
        /// vrátí počet dokumentů ve složce
        /// </summary>
        GInt32 PocetVeSlozce(GString ixsFunAkt, GString ixsUsl);

        /// <summary>
        /// vrací seznam složek
        /// </summary>
        DataTable SeznamSlozek(GString ixs, GInt16 prizSpis);

        /// <summary>
        /// odebrat dokument spis ze složky
        /// </summary>
        void OdeberDokSpis(GString ixsUsl, GString ixp);

        /// <summary>
        /// kontroluje, zda je dokument/spis zařazen v dané složce
        /// </summary>
        bool DokSpisExistujeVeSlozce(GString ixsUsl, GString ixp);

        /// <summary>
        /// zařadí dokument/spis do složky
        /// </summary>
        void PridejDokSpis(GString ixsUsl, GString ixp, GInt16 prizSpis);
    }
}
