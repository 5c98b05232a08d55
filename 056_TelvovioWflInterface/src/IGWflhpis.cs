using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Historie dokumentu. Seznam historie provedených operací k dokumentu.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhpis")]
    public interface IGWflhpis
    {

        /// <summary>
        /// Přidá záznam do seznamu provedených operací k dokumentu.
        /// </summary>
        void PridejZmenuDoHistorie(Telvovio.General.GString ixp, 
            Telvovio.General.GString zmena, 
            Telvovio.General.GString poznamka);

        /// <summary>
        /// Přidá záznam do seznamu provedených operací k dokumentu.
        /// </summary>
        void PridejZmenuDoHistorie(Telvovio.General.GString ixp, 
            Telvovio.General.GInt16 zmena,
            Telvovio.General.GInt16 zmenaKtg,
            Telvovio.General.GString poznamka);

        /// <summary>
        /// Přidá záznam do seznamu provedených operací k dokumentu.
        /// </summary>
        void PridejZmenuDoHistorie(GString ixp,
            GInt16 zmena,
            GInt16 zmenaKtg,
            GString zmenaTxt,
            GString poznamka);

        /// <summary>
        /// Vrací seznam historie provedených operací.
        /// </summary>
        SeznamHistorieZmenDataSet HistorieZmen(GString ixp, params Telvovio.General.GFilter<ColWflhpis>[] filters);

        /// <summary>
        /// Přidá záznam do seznamu provedených operací k dokumentu.
        /// </summary>
        void AddToHistory(GWflhpisItem item);

        /// <summary>
        /// Nastaví priznak_systemoveho_storna na Ano(1) pro záznam s ixp a přidá 
        /// záznam do seznamu provedených operací k dokumentu 
        /// </summary>
        void SetPriznakSystemovehoStorna(GString _ixp);
    }
}
