using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Agendy - číselník pro podporu interoperability
    /// </summary>
    /// <remarks>Převzato z generického číselníku</remarks>
    [ActivatedObject("Telvovio.Adm.Server.GAgendyIszr")]
    public interface IGAgendyIszr : IGAppLogic, IGObject
    {
        /// <summary>
        /// Získání všech záznamů číselníku agend.
        /// </summary>
        /// <param name="filtry">Ostatní parametry pro získání dat</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        /// <remarks>Převzato z generického číselníku</remarks>
        GSzrsageDataSet PrehledAgend(params GFilter<FilterSzrsage>[] filtry);

        /// <summary>
        /// Založí novou agendu
        /// </summary>
        /// <param name="agenda">Číslo agendy</param>
        /// <param name="nazev">název agendy</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="urPri">Příznak úrovně založení</param>
        /// <param name="seznamUdaju">Atributy</param>
        void ZalozAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju);

        /// <summary>
        /// Aktualizuje zvolenou agendu - záznam ve třídě <see cref="GSzrsage"/>
        /// </summary>
        /// <param name="agenda">Číslo agendy</param>
        /// <param name="nazev">název agendy</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="urPri">Příznak úrovně založení</param>
        /// <param name="seznamUdaju">Atributy</param>
        void AktualizujAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju);
    }
}
