using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Typ akce s umístìním
    /// </summary>
    public enum TypAkceSUmistenim : int 
    {
        /// <summary>Vyèistit</summary>
        vycistit,
        /// <summary>Smazat</summary>
        smazat,
        /// <summary>Nic</summary>
        nic
    } ;

	/// <summary>
	/// Umístìní
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GUloznaMista")]
	public interface IGUloznaMista : IGAppLogic 
	{
            /// <summary>
            /// Vrací povolené budovy
            /// </summary>
            /// <param name="pouzeSUloznymMistem">Pouze s uložním místem</param>
            /// <param name="pouzeAktivniUloznaMista">Pouze aktivní ÚM</param>
            /// <returns></returns>
            GUloznaMistaDataSet.SeznamBudovDataTable SeznamBudov(Boolean pouzeSUloznymMistem, Boolean pouzeAktivniUloznaMista);
            /// <summary>
            /// Vrací seznam segmentù
            /// </summary>
            /// <param name="budovaKod">Kód budovy</param>
            /// <param name="pouzeAktivniUloznaMista">Pouze aktivní ÚM</param>
            /// <param name="pouzeSUloznymMistem">Pouze s uložitm místem</param>
            /// <returns></returns>
            GUloznaMistaDataSet.SeznamSegmentuDataTable SeznamSegmentu(GString budovaKod, Boolean pouzeSUloznymMistem, Boolean pouzeAktivniUloznaMista);
            /// <summary>
            /// Vrací seznam místností
            /// </summary>
            /// <param name="budovaKod">Kód budovy</param>
            /// <param name="segmentKod">Kód segmentu</param>
            /// <param name="pouzeAktivniUloznaMista">Pouze aktivní ÚM</param>
            /// <param name="pouzeSUloznymMistem">Pouze s uložitm místem</param>
            /// <returns></returns>
            GUloznaMistaDataSet.SeznamMistnostiDataTable SeznamMistnosti(GString budovaKod, GString segmentKod, Boolean pouzeSUloznymMistem, Boolean pouzeAktivniUloznaMista);
            /// <summary>
            /// Vrací seznam umístìní
            /// </summary>
            /// <param name="budovaKod">Kód budovy</param>
            /// <param name="segmentKod">Kód segmentu</param>
            /// <param name="mistnostKod">Kód místnosti</param>
            /// <param name="pouzeAktivniUloznaMista">Pouze aktivní ÚM</param>
            /// <returns></returns>
            GUloznaMistaDataSet.SeznamUmisteniDataTable SeznamUmisteni(GString budovaKod, GString segmentKod, GString mistnostKod, Boolean pouzeAktivniUloznaMista);
            /// <summary>
            /// Vrací sekvenèní soubor
            /// </summary>
            /// <param name="budovaKod">Kód budovy</param>
            /// <param name="segmentKod">Kód segmentu</param>
            /// <param name="mistnostKod">Kód místnosti</param>
            /// <param name="ixsUlm">Id ul.místa</param>
            /// <param name="pouzeAktivniUloznaMista">Pouze aktivní ÚM</param>
            /// <param name="SPodrizenymiUloznymiMisty">S podøízenými místy</param>
            /// <returns></returns>
            GSpisulmDataSet.SeznamDataTable SeznamUloznychMist(GString budovaKod, GString segmentKod, GString mistnostKod, GString ixsUlm, Boolean pouzeAktivniUloznaMista, Boolean SPodrizenymiUloznymiMisty);
            /// <summary>
            /// Detail ulozneho mista
            /// </summary>
            /// <param name="ixsUlm"></param>
            /// <param name="pouzeAktivniUloznaMista"></param>
            /// <returns></returns>
            GUloznaMistaDataSet.SeznamUmisteniRow DetailUmisteni(GString ixsUlm, Boolean pouzeAktivniUloznaMista);
            /// <summary>
            /// Returns the storage place as a DTO, unlike DetailUmisteni above, which returns a
            /// data-set row and also takes an active-only flag.
            /// </summary>
            GUlozneMistoDto DetailUloznehoMista(GString ixsUlm);
            /// <summary>
            /// Changes the activity of one storage place; prizNad, aktivita and datZmena are passed
            /// through as given, and the meaning of their values is decided by the server
            /// implementation.
            /// </summary>
            void ZmenaAktivityUloznehoMista(GString ixsUlm, GInt16 prizNad, GInt16 aktivita, GDateTime datZmena);
            /// <summary>
            /// Saves changes to an existing storage place described by the DTO; NoveUlozneMisto
            /// below takes the same DTO type to create one.
            /// </summary>
            void ZmenaUloznehoMista(GUlozneMistoDto detailUlm);
            /// <summary>
            /// Creates a storage place from the DTO; GenerateIxsUlm can supply an identifier for it
            /// first.
            /// </summary>
            void NoveUlozneMisto(GUlozneMistoDto detailUlm);
            /// <summary>
            /// Takes a GUmisteniDto rather than a storage-place DTO, even though the parameter has
            /// the same name as in the two methods above.
            /// </summary>
            void ZmenaUmisteni(GUmisteniDto detailUlm);
            /// <summary>
            /// Produces a new storage-place identifier on the server, so callers do not build one
            /// themselves.
            /// </summary>
            GString GenerateIxsUlm();
            /// <summary>
            /// Vrací kód ICO
            /// </summary>
            /// <param name="budova_kod"></param>
            /// <returns></returns>
            GString GetIco(GString budova_kod);
	}
}
