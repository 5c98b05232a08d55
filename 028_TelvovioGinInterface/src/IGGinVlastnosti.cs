using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro práci s vlastnostmi
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinVlastnosti")]
    public interface IGGinVlastnosti : IGAppLogic
    {
        /// <summary>
        /// Vrací, jestli existují vlastnosti pro zadaný identifikátor.
        /// </summary>
        /// <param name="ixx">identifikátor vlastníka (spisový obal, ev. číslo,...)</param>
        /// <param name="hledejVArchivniDb">Jestli se má hledat v archivní databázi</param>
        /// <returns></returns>
        bool ExistujiVlastnostiPro(GString ixx, bool hledejVArchivniDb);

        /// <summary>
        /// Vrací seznam vlastností pro zadaný vlastník (příPadně jen filtrovaný podle zadaných parametrů).
        /// </summary>
        /// <param name="ixx">identifikátor vlastníka (spisový obal, ev. číslo,...)</param>
        /// <param name="hledejVArchivniDb">Jestli se má hledat v archivní databázi</param>
        /// <param name="ixsVla">Hledaná vlastnost</param>
        /// <param name="filtrUrovenDleParametru">filtrovat rekurzivně dle parametru NST</param>
        SeznamVlastnostiDataset SeznamVlastnosti(GString ixx, bool hledejVArchivniDb, GString ixsVla = null, bool filtrUrovenDleParametru = false);

        /// <summary>
        /// Přidá profil k ev. dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor akce (dokument)</param>
        /// <param name="ixsPro">Identifikátor profilu.</param>
        /// <param name="poradiVSeznamu">Pořadí profilu </param>
        /// <returns>poradové číslo</returns>
        GInt16 PridejProfilKDokumentu(GString ixp, GString ixsPro, GInt32 poradiVSeznamu);
        
        /// <summary>
        /// Přidá vlastnosti z daného DataSetu ke k ev. dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor akce (dokument)</param>
        /// <param name="vlastnostiDataSet">Datová struktura obshaující info o vlastnostech, které se mají vložit.</param>
        void PridejVlastnostiKDokumentu(GString ixp, VlastnostiDataSet vlastnostiDataSet);

        /// <summary>
        /// Vkládá strukturu ke k ev. dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor akce (dokument)</param>
        /// <param name="ixsStv">Identifikátor struktury</param>
        /// <param name="poradiVSeznamu">Pořadí profilu </param>
        /// <returns>poradové číslo</returns>
        GInt16 PridejStrukturuKDokumentu(GString ixp, GString ixsStv, GInt32 poradiVSeznamu);

        /// <summary>
        /// Kopíruje vlastnost z daného dokumentu do daného dokumentu.
        /// </summary>
        /// <param name="ixpOd">Odkud</param>
        /// <param name="ixpDo">Kam</param>
        void KopirujVlastnostiDokumentu(GString ixpOd, GString ixpDo);

        /// <summary>
        /// Smaže profil v daném dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor spisového obalu</param>
        /// <param name="ixsPro">Identifikátor profilu</param>
        /// <param name="porCislo">Counter</param>
        void SmazaniProfiluUDokumentu(GString ixp, GString ixsPro, GInt16 porCislo);

        /// <summary>
        /// Smaže strukturu v daném dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor spisového obalu</param>
        /// <param name="ixsPro">Identifikátor profilu</param>
        /// <param name="ixsStv">Identifikátor struktury</param>
        /// <param name="porCislo">Counter</param>
        void SmazaniStrukturyUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GInt16 porCislo);

        /// <summary>
        /// Smaže vlastnost v daném dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor spisového obalu</param>
        /// <param name="ixsPro">Identifikátor profilu</param>
        /// <param name="ixsStv">Identifikátor struktury</param>
        /// <param name="ixsVla">Identifikátor vlastnosti</param>
        /// <param name="porCislo">Counter</param>
        void SmazaniVlastnostiUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo);

        /// <summary>
        /// Aktualizuje vlastnost v daném dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor spisového obalu</param>
        /// <param name="ixsPro">Identifikátor profilu</param>
        /// <param name="ixsStv">Identifikátor struktury</param>
        /// <param name="ixsVla">Identifikátor vlastnosti</param>
        /// <param name="porCislo">Counter</param>
        /// <param name="hovla">Hodnota vlastnosti v DB modelu</param>
        /// <param name="hovltxt">Hodnota vlastnosti v textové reprezentaci</param>
        void OpravVlastnostUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo, GString hovla, GString hovltxt);

        /// <summary>
        /// Přidá vlastnost k ev. dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor akce (dokument)</param>
        /// <param name="ixsVla">Identifikátor vlastnosti</param>
        /// <param name="hovla">Hodnota vlastnosti v DB modelu</param>
        /// <param name="hovltxt">Hodnota vlastnosti v textové podobě</param>
        /// <param name="porCislo">Counter</param>
        /// <param name="poradiVSeznamu">Pořadí profilu </param> 
        /// <returns>poradové číslo</returns>
        GInt16 PridejVlastnostKDokumentu(GString ixp, GString ixsVla, GString hovla, GString hovltxt, GInt16 porCislo, GInt32 poradiVSeznamu);

        /// <summary>
        /// Vrací hodnotu vlastnosti podle zadných parametrů.
        /// </summary>
        /// <param name="ixx">Identifikátor vlastníka (spisový obal, evidenční číslo...)</param>
        /// <param name="ixsPro">Identifikátor profilu</param>
        /// <param name="ixsStv">Identifikátor struktury</param>
        /// <param name="ixsVla">Identifikátor vlastnosti</param>
        /// <param name="porCislo">Counter</param>
        /// <param name="hovla">Hodnota vlastnosti</param>
        /// <param name="hovlaTxt">Hodnota vlastnosti prezentační</param>
        void HodnotaVlastnosti(GString ixx, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo, out GString hovla, out GString hovlaTxt);

        /// <summary>
        /// Vrací název profilu/struktury.
        /// </summary>
        /// <param name="ixsProStv">Identifikátor PROFILU/STRUKTURY</param>
        /// <param name="prizPro">True, pokud je to profil</param>
        GString GetNazevProfilStruktura(GString ixsProStv, bool prizPro);

        /// <summary>
        /// Podle kódu struktury vrací IXSSTV.
        /// </summary>
        /// <param name="kod_stv">Kod struktury</param>
        GString GetIxsStvDleKodu(GString kod_stv);

        /// <summary>
        /// Přetypuje subjekt s danými parametry na hodnotu vlastnosti.
        /// </summary>
        /// <param name="ixsEsu">Identifikátor eSu</param>
        /// <param name="porZast">Pořadové číslo zastoupení</param>
        /// <param name="licZast">Licenční zástupce</param>
        /// <param name="esuTxt">Prezentační text</param>
        /// <param name="hovla">Hodnota vlastnosti v DB modelu</param>
        /// <param name="hovlaTxt">Hodnota vlastnosti v prezentačním modelu</param> 
        void PretypujEsuNaHovla(GString ixsEsu, GInt16 porZast, GString licZast, GString esuTxt, out GString hovla, out GString hovlaTxt);

        /// <summary>
        /// Z předaného typu vlastnosti nastaví hovla a hovlaTxt.
        /// </summary>
        /// <param name="hovlaGType">Předaný typ</param>
        /// <param name="hovla">Hodnota vlastnosti v DB modelu</param>
        /// <param name="hovlaTxt">Hodnota vlastnosti v prezentačním modelu</param> 
        void PretypujGTypeNaHovla(IGDbType hovlaGType, out GString hovla, out GString hovlaTxt);

        /// <summary>
        /// Přetypuje hodnotu vlastnosti (DB model) na Int16.
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        /// <returns>Int16</returns>
        GInt16 PretypujHovlaNaInt16(GString inHovla);

        /// <summary>
        /// Přetypuje hodnotu vlastnosti (DB model) na Int32.
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        GInt32 PretypujHovlaNaInt32(GString inHovla);

        /// <summary>
        /// Přetypuje hodnotu vlastnosti (DB model) na Decimal.
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        GDecimal PretypujHovlaNaDecimal(GString inHovla);

        /// <summary>
        /// Přetypuje hodnotu vlastnosti (DB model) na Date.
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        GDate PretypujHovlaNaDate(GString inHovla);

        /// <summary>
        /// Přetypuje hodnotu vlastnosti (DB model) na DateTime.
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        GDateTime PretypujHovlaNaDateTime(GString inHovla);

        /// <summary>
        /// Z hodnoty vlastnosti (DB model) nastavuje parametry esu (ixsEsu, porZast, licZast)
        /// </summary>
        /// <param name="inHovla">Hodnota vlastnosti v DB modelu</param>
        /// <param name="ixsEsu">Ixs subjektu</param>
        /// <param name="porZast">Por. číslo zastoupení</param>
        /// <param name="licZast">Licenční zástupce</param>
        void PretypujHovlaNaIxsEsu(GString inHovla, out GString ixsEsu, out GInt32 porZast, out GString licZast);

        /// <summary>
        /// Vrací, jestli existuje vlastnost v dokumentu daného typu.
        /// </summary>
        /// <param name="ixx">Spisový obal</param>
        /// <param name="ixsPro">Profil</param>
        /// <param name="ixsStv">Struktura</param>
        /// <param name="ixsVla">Vlastnost</param>
        /// <param name="poradoveCislo">Poradové číslo</param>
        bool ExistujeVlastnostUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 poradoveCislo);

        /// <summary>
        /// Zakládá vlastnosti pro spisový obal v závislosti na daném typu.
        /// </summary>
        /// <param name="ixp">Spisový obal</param>
        /// <param name="ixsTyp">Typ dokumentu, pro kterého se mají zakládat aktivní vlastnosti.</param>
        /// <returns>True pokud sa podařilo vlastnosti založit</returns>
        bool ZalozVlastnostiDleTypuDokumentu(GString ixp, GString ixsTyp);

        #region Metapodrogram very basic count

        /// <summary>
        /// Returns count of existing fuids in the ol by filter
        /// </summary>
        /// <param name="ixx"></param>
        /// <param name="ixsVla"></param>
        /// <returns></returns>
        GInt32 PocetVlastnostiUDokumentu(GString ixx, GString ixsVla);

        #endregion
    }
}
