namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;


    /// <summary>
    ///Interface for selections for batch action.
    ///Interface pro výběry pro hromadné akce
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GSsltixp")]    
    public interface IGssltixp : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        /// <summary>
        /// Return list of document in selected workflow..
        /// Vrací seznam dokumentů v aktuální pracovní sestavě
        /// </summary>
        GSsltixpDataSet.SsltixpDataTable SeznamDokumentuProHromadneAkce(GInt32 logPorCislo, bool pouzeOznacene);

        /// <summary>
        /// Add error into list..
        /// Přidání chybového textu
        /// </summary>
        void PridatErrTxt(GString ixp, GInt32 logPorCislo, GString errTxt);

        /// <summary>
        /// Add ixp into list.
        /// Přidání ixp do seznamu vybraných
        /// </summary>
        void PridejIxp(GString ixp);

        /// <summary>
        /// Add ixp into list.
        /// Přidání ixp do seznamu vybraných
        /// </summary>
        void PridejIxp(GString ixp, GDateTime datZmena, GInt16 prizSpis, GInt16 stavPis, GInt16 typAg, GInt16 vyber);

        /// <summary>
        /// Delete all records from third layer
        /// Smazání všech záznamů z 3. vrstvy
        /// </summary>
        void SmazVsechnyZaznamy();
    }
}
