using System.Data;

using Telvovio.ControlsLogic.Client;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Client wrapper over SRVSCIA project actions; the EKO parameters are kept on the instance but
	/// no method shown here reads them.
	/// </summary>
	public class GSrvData : GAppLogicClient
	{
        private GEkoParams ep;
        private IGSrvscia cia;


		public GSrvData( GUserProcess up, GEkoParams ep )
            : base( up )
		{
        	// The SRVSCIA proxy is created before the parameters are stored; it depends only on
        	// the user process.
        	cia = (IGSrvscia)UserProcess.CreateObject( typeof( IGSrvscia ));
            this.ep = ep;
		}

        #region Metody

        #region SRVSCIA

        public DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce, GEKontrolaPolozkyPlanu parKontrolaPolozkyPlanu)
        {
            // This overload also passes a plan item check mode; the four-argument overload below
            // omits it.
            return cia.GetSrvsciaTable(cisloAkce, ico, rok, typ_akce, parKontrolaPolozkyPlanu);
        }

        /// <summary>
        /// Načítá ze SRVSCIA podle zadaných podmínek
        /// </summary>
        /// <param name="cisloAkce">Číslo akce krajní maska, která může mít i spec. znak * a ?.</param>
        /// <param name="ico">ICO organizace: binární null znamená všechny</param>
        /// <param name="rok">Rok: binární nula znamená všechny</param>
        /// <param name="typ_akce">Typ akce: binární nula znamená všechny</param>
        /// <returns>Datová tabulka obsahuje datové sloupce typu extendovaný <see cref="GString"/> a <see cref="GInt16"/></returns>
        public DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce)
        {
            return cia.GetSrvsciaTable(cisloAkce, ico, rok, typ_akce);
        }

        /// <summary>
        /// Vrací číslo akce z organizace SYS_ORG
        /// UEA_PO - rozpočtový reprezentant
        /// </summary>
        /// <param name="rok">Rok</param>
        /// <param name="uee">Účelový znak</param>
        /// <param name="te1">Text 1</param>
        /// <returns></returns>
        public GString GetCisloAkceZOrgu(GInt16 rok, GString uee, GString te1)
        {
            // The client name uses "ZOrgu", but it forwards to the interface method
            // GetCisloAkceFromOrg.
            return cia.GetCisloAkceFromOrg(rok, uee, te1);
        }

        /// <summary>
        /// Vrací XPF a PF z SRVSCIA
        /// </summary>
        /// <param name="cislo">Číslo akce</param>
        /// <param name="rok">Rok</param>
        /// <returns>XPF a PF spojené znakem ";"</returns>
        public GString GetXpfPfFromAkce(GString cislo, GInt16 rok)
        {
            // The result is a single string, so callers must split it on ";" to get XPF and PF
            // separately.
            return cia.GetXpfPfFromAkce(cislo, rok);
        }

        /// <summary>
        /// Načítání SRVSCIA do číleníku
        /// </summary>
        /// <param name="rok">Rok, který je aktivní pro organizaci</param>
        /// <returns></returns>
        public DataTable GetSrvsciaMinimumTable( GInt16 rok )
        {
            return cia.GetSrvsciaMinimumTable(rok);
        }

        /// <summary>
        /// Metoda bude doplňovat do SRVSCOD záznamu TE1 na obou vyplněných místech (hodnota se bere z akce nastavené ve FORM(RONAST) a to z PAR).
        /// TE1 položka se bere z aktuální akce, která je nastavena v agendovni formě ZMENY NA AKCI.
        /// Je to v situaci, kdy je pracujetu na AP nad zadanou akcí. Tato metoda není určena pro práci s akcí administrativní režii (třetí politika)
        /// </summary>
        /// <param name="akce">Akce, na kterou se bude ukládat kód tranzakce.</param>
        /// <param name="ktg_akce">Povinný parametr. Musí předat výsledek metody KtgCisloAkceNaVystupu(..).</param>
        /// <returns>Vrací typ akce. Muže to být String["S", "I", "R", "JP", "DPM", "D"].</returns>
        public GString CisloAkceNaTe1( GString akce, GInt16 ktg_akce = null )
        {
            // When ktg_akce is omitted, null is forwarded, even though the parameter documentation
            // describes it as required.
            return cia.CisloAkceNaTe1( akce, ktg_akce );
        }

        /// <summary>
        /// Metoda vrací masku pro ukládání a porovnávání akcí.
        /// Mezi sebou musí být porovnatelné stejné kategorie akcí.
        /// </summary>
        /// <param name="ktg_akce">Kategorie akce. Výstup KtgCisloAkceNaVystupu </param>
        /// <returns>Maska akcí, aby bylo možné mezi sebou porovnávat akce</returns>
        public GString GetMaskaAkceVOrgu(GInt16 ktg_akce)
        {
            // Masks are meant for comparing actions of the same category, so pass the category of
            // the actions being compared.
            return cia.GetMaskaAkceVOrgu(ktg_akce);
        }

        #endregion

        #endregion
    }
}
