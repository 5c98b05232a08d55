using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Logika evidence účetních operací
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctsdrv")]
    public interface IGUctsdrv : IGAppLogic
    {
        /// <summary>
        /// Vrátí pole u_xxxab z tabulky 966 v závislosti na kategorii skutečnosti ktg_ueab
        /// 966 - xxxueab
        /// </summary>
        GString[] ObsahKategorie(GInt16 ktg_ueab);

        /// <summary>
        /// Vrátí kategorii skutečnosti pro dané uea, ueb
        /// </summary>
        GInt16 KategorieProSuAu(GString uea, GString ueb);

        /// <summary>
        /// Tabulka obsahuje veskere ÚP a odpovídající údaje
        /// </summary>
        GUctdtraDataSet.SeznamDataTable UctdtraSeznam();

        /// <summary>
        /// Metoda vrací seznam strukturovaných skutečností Uctsdrv
        /// </summary>
        GUctsdrvDataSet.SeznamDataTable UctsdrvSeznam(GInt16 rokOdMax, GInt16 rokDoMin, GString uea, GString ueb);

        /// <summary>
        /// Metoda vrací seznam dokladových řad Uctddrv
        /// </summary>
        GUctddrvDataSet.SeznamDataTable UctddrvSeznam(GFilter<FilterUctddrv>[] filters);

        /// <summary>
        /// Metoda uloží radek do tabulky sdrv.
        /// </summary>
        InsertUpdate UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce);

        /// <summary>
        /// Metoda uloží radek do tabulky ddrv.
        /// </summary>
        InsertUpdate UlozUctddrv(GUctddrvDataSet.SeznamRow datarow);

        /// <summary>
        /// Uctcsut returns an untyped DataTable, while Uctcsud returns a typed table filtered by
        /// ixsSud.
        /// </summary>
        DataTable Uctcsut();
        /// <summary>
        /// Takes a single ixsSud key.
        /// </summary>
        GUctcsudDataSet.SeznamDataTable Uctcsud(GString ixsSud);

        /// <summary>
        /// metoda provede přepočet všech rozvrhu
        /// </summary>
        /// <param name="allRows">ocas</param>
        void PrepocetRegistru(bool allRows);

        /// <summary>
        /// metoda vrací true v případě že existuje alespoň jedna záznam v tabulce XMABY
        /// </summary>
        /// <param name="ep">Konfig</param>
        /// <returns>True pokud existuji pocatecni stavy</returns>
        bool ExistujiPocatecniStavyUctdxma(GEkoParams ep);

        /// <summary>
        /// metoda vrací true v případě, že existuje alespoň jeden záznam v tabulce CDO s nastaveným stavem uzavření na 5 (UZAV_UCS) 
        /// a na datu Vykazovane.OblastR 
        /// </summary>
        /// <param name="ep">Konfig</param>
        /// <returns>True pokud existuji uzavrene UcS</returns>
        bool ExistujeUzavreneUcsVObdobi(GEkoParams ep);

        /// <summary>
        /// Uloží strukturované skutečnosti typu sd
        /// </summary>
        /// <param name="r">Jeden zaznam strukturovane skutecnosti</param>
        void InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r);
    }

}
