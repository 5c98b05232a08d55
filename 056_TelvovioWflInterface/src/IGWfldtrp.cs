using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    ///<summary>
    /// Trasa dokumentu
    ///</summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldtrp")]
    public interface IGWfldtrp: Telvovio.General.ApplicationInterface.IGAppLogic
    {
        /// <summary>
        /// Returns the route steps attached to one document, narrowed by the given filters; passing
        /// no filters leaves the list unrestricted by filter.
        /// </summary>
        SeznamKrokuTrasyPisemnostiDataSet SeznamKrokuTrasyPisemnosti(params Telvovio.General.GFilter<FilWfldtrpEnum>[] filters);

        /// <summary>
        /// Reads one step, keyed by document ixp and step porCislo, into the ref arguments. Every
        /// ref argument is overwritten, so callers must pass variables rather than values they
        /// still need. The prizPov, prizEdit, prizReal and prizPovPorad flags come back as GInt16,
        /// not bool, while the methods that write steps take bool.
        /// </summary>
        void NactiDetailKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, ref GString ixsTra, ref GString ixsSu, ref GString ixsFun, ref GInt16 prizPov, ref GInt16 prizEdit, ref GInt16 prizReal, ref GString nazev, ref GString poznamka, ref GDateTime datZadani, ref GDateTime datRealizace, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv, ref GInt32 poradi, ref GInt16 prizPovPorad, ref GInt16 typKrok, ref GDate datTermin, ref GInt16 ktgKrok, ref GInt32 pracnostKrok);

        /// <summary>
        /// Přidá kroky trasy z trasy _<paramref name="ixsTra"/>_ k _<paramref name="ixp"/>_
        /// </summary>
        void PridejKrokyTrasyKPisemnosti(GString ixp, GString ixsTra);

        /// <summary>
        /// Nastaví krok trasy jako vyřízený
        /// </summary>
        void NastavVyrizeniKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, bool vyrizeno);

        /// <summary>
        /// Nastaví aktivitu kroku trasy
        /// </summary>
        void NastavAktivituKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, GInt16 aktivita);

        ///<summary>
        /// Přidá krok trasy k dokumentu
        ///</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="nazev">Název kroku</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="ixsSu">Ixs spisové účasti</param>
        /// <param name="ixsFun">Ixs funkce pracovníka</param>
        /// <param name="datTermin">Termín plnění</param>
        /// <param name="povinnePoradi">Povinné dodržení pořadí plnění</param>
        /// <param name="poradi">Pořadí v rámci dokumentu</param>
        /// <param name="povinnyKrok">Krok lze přeskočit</param>
        /// <param name="editovatelny">Krok je editovaný subjektem nebo úřadem</param>
        ///<returns>Vlastnosti přidaného kroku</returns>
        GInt32 NovyKrokDoTrasyDokumentu(GString ixp, Telvovio.General.GString nazev, Telvovio.General.GString poznamka, Telvovio.General.GString ixsSu, Telvovio.General.GString ixsFun, GDate datTermin, bool povinnePoradi, GInt32 poradi, bool povinnyKrok, bool editovatelny);
        
        /// <summary>
        /// Zjišťuje poradi_kroku následujícího kroku 
        /// pro daný dokument
        /// </summary>
        GInt32 ZjistiPoradiNasledujicihoKrokuTrasy(GString ixp);

        /// <summary>
        /// Zjištuje poradi_kroku prvního použitelného dokumentu
        /// </summary>
        GInt32 PoradiPrvnihoNevyrizenehoKrokuTrasy(GString ixp, GInt16 typKro);

        ///<summary>
        /// Upraví krok trasy v rámci dokumentu
        ///</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="porCislo">Pořadové číslo kroku</param>
        /// <param name="nazev">Název kroku</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="ixsSu">Ixs spisové účasti</param>
        /// <param name="ixsFun">Ixs funkce pracovníka</param>
        /// <param name="datTermin">Termín plnění</param>
        /// <param name="povinnePoradi">Povinné dodržení pořadí plnění</param>
        /// <param name="poradi">Pořadí v rámci dokumentu</param>
        /// <param name="povinnyKrok">Krok lze přeskočit</param>
        void EditaceKrokuTrasy(GString ixp, GInt32 porCislo, Telvovio.General.GString nazev, Telvovio.General.GString poznamka, Telvovio.General.GString ixsSu, Telvovio.General.GString ixsFun, GDate datTermin, bool povinnePoradi, GInt32 poradi, bool povinnyKrok, bool prizEdit);

        ///<summary>
        /// Realizuje krok trasy
        ///</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="porCislo">Pořadové číslo kroku</param>
        /// <param name="response">Výsledek</param>
        void RealizaceKrokuTrasy(GString ixp, GInt32 porCislo, GInt16 response);

        /// <summary>
        /// Realizace automatického kroku trasy
        /// </summary>
        void RealizaceAutomatickehoKrokuTrasy(GString ixp);
    }
}
