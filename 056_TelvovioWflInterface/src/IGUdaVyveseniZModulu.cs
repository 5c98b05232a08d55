using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Modul měnící stav grfwb_dokumenty, stav_zmeny=30, stav_zmeny_ext=0.
    /// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GUdaVyveseniZModulu")]
    public interface IGUdaVyveseniZModulu
    {
		/// <summary>
		/// Změna stavu grfwb_dokumenty, stav_zmeny=30, stav_zmeny_ext=0.
		/// </summary>
        /// <param name="ixp">IXP dokumentu na úřední desce.</param>
        /// <param name="nazev">Název vyvěšeného dokumentu.</param>
        /// <param name="popis">Popis vyvěšeného dokumentu.</param>
        /// <param name="misto">Místo vyvěšení úřední desky.</param>
        /// <param name="slozka">Složka na vývlescích.</param>
        /// <param name="vyvesenoDne">Datum vyvěšení dokumentu.</param>
        /// <param name="sejmutoDne">Datum do kterého se má desce sejmout.</param>
        /// <param name="soubory">Seznam el. souborů s úřední deskou.</param>
        /// <param name="ixs_ulo">IXS pro úložiště v grfwe_ulo.</param>
        /// <param name="por_cislo">Pořadové číslo v grfwe_ulo.</param>
        void Vyveseni(
            GString ixp,
            GString nazev,
            GString popis,
            GString misto,
            GString slozka,
            GDate vyvesenoDne,
            GDate sejmutoDne,
            UdaVyveseniZModuluDataSet soubory,
            out GString ixs_ulo,
            out GInt32 por_cislo
        );


        /// <summary>
        /// Změna stavu grfwb_dokumenty, stav_zmeny=80, stav_zmeny_ext=0.
        /// </summary>
        /// <param name="ixs_ulo">Uloz příslušného detailu</param>
        /// <param name="por_cislo">Por_uloz příslušného detailu</param>
        /// <param name="ixp">IXP dokumentu.</param>    
        void Sejmout(
            GString ixs_ulo,
            GInt32 por_cislo,
            GString ixp
        );
		
		
		/// <summary>
		/// Aktualizuje záznam o úřední desce.
		/// </summary>
		/// <param name="old">Původní údaje.</param>
		/// <param name="news">Nové údaje.</param>
        void Editace(UdaSeznamDokumentuUDDataSet.SeznamDokumentuUDRow old, UdaSeznamDokumentuUDDataSet.SeznamDokumentuUDRow news);
		
        /// <summary>
        /// Vrací hodnotu převyvěšení. 0 = nebylo převyvěšeno, 1 = bylo převyvěšeno 
        /// </summary>
        int UzNekdyVyveseno(GString ixp);
	}
}
