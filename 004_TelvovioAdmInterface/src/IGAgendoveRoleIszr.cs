using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{   
    /// <summary>
    /// Spravuje agendové role
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GAgendoveRoleIszr")]
    public interface IGAgendoveRoleIszr : IGAppLogic, IGObject
    {
        /// <summary>
        /// Získání všech záznamů číselníku agendových rolí.
        /// </summary>
        /// <param name="filtry">Ostatní parametry pro získání dat</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        /// <remarks>Převzato z generického číselníku</remarks>
        GSzrsagrDataSet PrehledRoli(params GFilter<FilterSzrsagr>[] filtry);

        /// <summary>
        /// Založí novou agendovou roli
        /// </summary>
        /// <param name="agenda">Agenda</param>
        /// <param name="agendovaRole">Agendová role</param>
        /// <param name="nazev">název agendové role</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="poznamka">Poznámka</param>
        void ZalozRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka);

        /// <summary>
        /// Aktualizuje zvolenou agendovou roli - záznam ve třídě <see cref="GSzrsagr"/>
        /// </summary>
        /// <param name="agenda">Agenda</param>
        /// <param name="agendovaRole">Agendová role</param>
        /// <param name="nazev">název agendové role</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="poznamka">Poznámka</param>
        void AktualizujRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka);
    }
}
