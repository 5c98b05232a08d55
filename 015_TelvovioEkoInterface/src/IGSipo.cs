using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GSipo")]
    public interface IGSipo : IGAppLogic
    {
        /// <summary>
        /// Pro filtr oddelitData_old daj
        /// </summary>
        GBucdkpsDataSet.BucdkpsDataTable SeznamBucdkps(GFilter<FilterBucdkps>[] filters);

        /// <summary>
        /// pro filtr oddelitData_old daj
        /// </summary>
        GBucskpsDataSet.BucskpsDataTable SeznamBucskps(GFilter<FilterBucskps>[] filters);

        /// <summary>
        /// Uses the same filter and return type as SeznamBucskps.
        /// </summary>
        GBucskpsDataSet.BucskpsDataTable SeznamDavek(GFilter<FilterBucskps>[] filters);

        /// <summary>
        /// Výpočet souboru SIPO, funkce na základě předaných parametrů založí davku a vytvoří soubor podle davky.
        /// </summary>
        /// <param name="kodPoplSipo">0..vse, 1..klasicky, 2..samoplatci, 3..SIPO bez kodu</param>
        void GenerujSIPO(GString cisOrg, GDate datOd, GDate datDo, GInt16 kodPoplSipo, bool rozlisitKodPopl, bool napojeniPoplatnici, bool kodPoplTypPhl, GInt32 typAlg);

        /// <summary>
        /// Metoda prirazuje ke kazde systemove hodnote SIPO kod ze systemu Jedno Okenko.
        /// </summary>
        GInt16 KodPoplSipoTypPhl(GString typPhl, GInt16 rok);

        /// <summary>
        /// Metoda vrati 0 - schval probehl v poradku, 1 - davka neexistuje, 2 - davka v jiném stavu nez 0 je schvalitelna tato metoda provede schvaleni
        /// </summary>
        GInt32 SchvalDavkuSipo(GInt32 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd);

        /// <summary>
        /// Metoda je volatelna v pripade ze se stavem rovna 0
        /// </summary>
        bool JeDavkaSchvalitelna(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic);

        /// <summary>
        /// Metoda vrati aktualni aktualni stav davky
        /// </summary>
        GInt16 StavDavky(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic);

        /// <summary>
        /// Metoda vrací tabulku s následujích záznamy:
        /// první záznam obsahuje hodnotu "" a nesmí se zobrazit (podtrhnutí pohledávka, NA pohledávka sankce, NA pohledávka neživotní)
        /// druhý záznam obsahuje hodnotu "všichni" a značí typ všichni
        /// typy pohledávky které+ obsahují v typ alg hodnotu 2 (NA pohledávka) - 
        /// tyto typy se budou nacházet v tabulce uctcpoh pokud jsou součástí tohoto výpočtu a v číselníku SACH:CPOH pokud typ alg dané pohledávky se rovná 1 (podtrhnutí pohledávka)
        /// i.tj. v tabulce uctcpoh je ručně vytvoření typ pohledávky, je třeba ho tedy zobrazit 
        /// i když je seznam modifikovatelný je třeba ho mít v tomto seznamu
        /// </summary>
        DataTable TypyPohledavekVeVypoctech(GInt16 rok);

        /// <summary>
        /// Gives callers of this contract access to the application parameters.
        /// </summary>
        GEkoParams GetEkoParams();

        /// <summary>
        /// Here the batch number is GInt16, while SchvalDavkuSipo, JeDavkaSchvalitelna and
        /// StavDavky take it as GInt32.
        /// </summary>
        void GenerujKompenzace(GInt16 davka, GInt16 rokObd, GString nks, GString ixpDen, GDate datUUP);

        /// <summary>
        /// Metoda vrátí true v případě že pro zvolený typ obdobi a daný rok existuje alespon jedno vykazovane obdobi, jinak false, 
        /// metoda volana v GUctdoklad, kde se kontroloval pouze maly rozsah, ale teď se kontroluje i tabulka s časovým registrem, 
        /// jestliže je obdobi obsluhováno algoritmy Registru skutečností a Časový registr
        /// </summary>
        bool OtevreneObdobiBUC(GInt16 rok, GString ico, GString ucs);

        /// <summary>
        /// Metoda mazající výstup DI v SERVER OPEN. Davka musí existovat, měsíc a rok beru z parametru aplikace!!!
        /// </summary>
        void ZrusDavku(GInt16 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd);

        /// <summary>
        /// Metoda vraci tabulku parametru SIPO z tabulky 99 PPar s prefixem sipo
        /// </summary>
        GBucsscpDataSet.BucsscpDataTable ParametryProSifrovaniSipo();
    }
}
