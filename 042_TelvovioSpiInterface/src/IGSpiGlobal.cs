using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary> 
	/// Obsluha zakl.dat aplikace SPRS_CZ (metody volane ze serveru) 
	/// </summary> 
    [ActivatedObject("Telvovio.Spi.Server.GSpiGlobal")]
	public interface IGSpiGlobal 
	{       
        /// <summary>
        /// Nacteni aktuálnì povolených spisoven
        /// </summary>
        /// <returns></returns>
        GSpisspiDataSet.SeznamDataTable GetAktualniSpisovny(Boolean PouzePristupneFunkci = true);

        /// <summary>
        /// Testuje zda lze mìnit skartaèní znak
        /// </summary>
        /// <param name="skarZnak"></param>
        /// <returns></returns>
        Boolean LzeMenitSkartZnak(GString skarZnak);

        /// <summary>
        /// Testuje zda je uživatel pøihlášen do povolené spisovny
        /// </summary>
        /// <param name="_ixsSpi"></param>
        /// <returns></returns>
        Boolean IsPovolenaSpisovna(GString _ixsSpi);

        /// <summary>
        /// Vrací spisovnu na kterou má uživatel právo, pokud není jasné která je vrací null a hlášku
        /// </summary>
        /// <param name="_nazev"></param>
        /// <param name="_hlaska"></param>
        /// <returns></returns>
        GString GetIxsSpiPrvni(out string _nazev, out string _hlaska);

        /// <summary>
        /// Testuje zda lze zrusit predani dokladu nebo spisu do jine spisovny.
        /// </summary>
        /// <param name="prizVyp">Priznak vypujceni</param>
        /// <param name="stavSul">Stav v SpisovneULmist</param>
        /// <returns></returns>
        Boolean LzeZrusitPredani(GInt16 prizVyp, GInt16 stavSul);

        /// <summary>
        /// Testuje zda lze doklad nebo spis pripravit k predani do jine spisovny.
        /// </summary>
        /// <param name="prizVyp">Priznak vypujceni</param>
        /// <param name="stavSul">Stav v SpisovneULmist</param>
        /// <returns></returns>
        Boolean LzePripravitKPredani(GInt16 prizVyp, GInt16 stavSul);

        /// <summary>
        /// Testuje zda je povoleno mazani: 'GINLSER.INI EVIDEN SMAZAT_SKARTOVANE = ANO'
        /// </summary>
        /// <returns></returns>
        Boolean IsPovolenoMazaniSkartovanychDokSpis();

        /// <summary>
        /// Rozhodne zda nastavena prava v modulu Spi a License jsou povoleny pouze v jedné spisovne
        /// </summary>
        /// <param name="_sPristupemFunkce">Zohledni i pristup k samotné funkci</param>
        /// <param name="_ixsSpi">Vrací Id spisovny</param>
        /// <param name="_nazevSpi">Vrací název spisovny</param>
        /// <returns></returns>
        Boolean IsPouzeJednaSpisovna(Boolean _sPristupemFunkce, out GString _ixsSpi, out string _nazevSpi);

        /// <summary>
        /// Dohleda název balíku null = není jeden spis by zvolen
        /// </summary>
        /// <param name="_ixsZup"></param>
        /// <returns></returns>
        GString GetNazevBaliku(GString _ixsZup);
        /// <summary>
        /// Vráti typ staniciho archivu GDATAICTCGE(9) REP_SPI_TYP_ST_ARCHIVU
        /// </summary>
        GInt16 TypSpisovny { get; set; }
    }
}
