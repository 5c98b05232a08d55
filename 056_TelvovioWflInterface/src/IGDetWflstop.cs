using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Servisní rozhraní pro GDetailStanovoziste
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDetWflstop")]
    public interface IGDetWflstop : IGAppLogic
    {
        /// <summary>
        /// Čte data z tabulky WProcStop na základě šifry dokumentu.
        /// </summary>
        /// <param name="keyIxp">Šifra dokumentu</param>
        /// <param name="lic">Licence</param>
        /// <param name="ucelDist">Účel distribuce</param>
        /// <param name="ucelDistTxt">Text účelu distribuce</param>
        /// <param name="ixsFunStart">ID funkce</param>
        /// <param name="nazevFunStart">Název funkce</param>
        /// <param name="ixsSuStart">ID řešitele</param>
        /// <param name="nazevSuStart">Název řešitele</param>
        /// <param name="ixsFunAkt">ID  akt. funkce</param>
        /// <param name="nazevFunAkt">Název akt. funkce</param>
        /// <param name="ixsSuAkt">ID akt. uživatele</param>
        /// <param name="nazevSuAkt">Název akt. uživatele</param>
        /// <param name="ixsSuDo">ID akt. řešitele</param>
        /// <param name="nazevSuDo">Název akt. řešitele</param>
        /// <param name="ixsFunCil">ID cíl. funkce</param>
        /// <param name="nazevRfCil">Název cíl. funkce</param>
        /// <param name="ixsSuCil">ID cíl. uživatele</param>
        /// <param name="nazevSuCil">Název cíl. uživatele</param>
        /// <param name="datStart">Datum přiřazení funkci pro řešení</param>
        /// <param name="spisGraf">Grafický spis</param>
        /// <param name="datZmena">Datum změny</param>
        /// <param name="zmenuProv">Provedl</param>
        void ReadWflstopData(GString keyIxp, ref GString lic, ref GInt16 ucelDist, ref GString ucelDistTxt, ref GString ixsFunStart, ref GString nazevFunStart, ref GString ixsSuStart, ref GString nazevSuStart, ref GString ixsFunAkt, ref GString nazevFunAkt, ref GString ixsSuAkt, ref GString nazevSuAkt, ref GString ixsSuDo, ref GString nazevSuDo, ref GString ixsFunCil, ref GString nazevRfCil, ref GString ixsSuCil, ref GString nazevSuCil, ref GDateTime datStart, ref GString spisGraf, ref GDateTime datZmena, ref GString zmenuProv);

        /// <summary>
        /// Načítá historii redistribuce pro daný záznam.
        /// </summary>
        /// <param name="ixp">Šifra dokumentu</param>
        /// <param name="datZmenaOd">Datum historie od</param>
        /// <returns>Datatable s historií redistribuce</returns>
        System.Data.DataTable HistorieRedistribuce(GString ixp, GDateTime datZmenaOd);

        /// <summary>
        /// Načítá historii redistribuce pro daný záznam.
        /// </summary>
        /// <param name="ixp">Šifra dokumentu</param>
        /// <returns>Datatable s historií redistribuce</returns>
        System.Data.DataTable HistorieAktualniRedistribuce(GString ixp);

        /// <summary>
        /// Vraci, zda existuej zaznam ve wflstop pro predany klic
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        bool ExistujeZaznamVWflstop(GString ixp);

        /// <summary>
        /// Vraci, kdo naraidl ve wflstop zaznam pro predany IXS
        /// </summary>
        /// <param name="ixsSuKomu"></param>
        /// <param name="ixsFunKomu"></param>
        /// <returns></returns>
        GString KdoPridelil(GString ixsSuKomu, GString ixsFunKomu);
    }
}
