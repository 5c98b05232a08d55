using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Interface.v3xsd;
using Telvovio.Support.DataMessage;

using Telvovio.Iszr.Interface;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// The string names the server class that implements this contract. Renaming or moving that
    /// class without updating this string breaks activation of the interface.
    /// </summary>
    [ActivatedObject("Telvovio.Esu.Server.GDetGinsesu")]
    public interface IGDetGinsesu : IGAppLogic
    {
#pragma warning disable 612, 618
        /// <summary>
        /// Kept only for existing callers. Any new call should use one of the longer overloads.
        /// </summary>
        [Obsolete("Použijte metodu s více parametry")]
        void ReadGinsesuDetail(
            GString keyIxsEsu,
            ref GString idEsu,
            ref GInt16 typEsu,
            ref GString nazev,
            ref GString zkratka,
            ref GString poznamka,
            ref GInt16 stupenVerifikace,
            ref GInt16 stat,
            ref GString psc,
            ref GString obec,
            ref GString castObce,
            ref GString ulice,
            ref GString cisloOrientacni,
            ref GString cisloPopisne,
            ref GString kodUirAdr,
            ref GString poBox,
            ref GString telefon,
            ref GString eMail,
            ref GString fax,
            ref GString obchodniJmeno,
            ref GInt16 typOrganizace,
            ref GString ico,
            ref GString dic,
            ref GString rodneCislo,
            ref GString jmeno,
            ref GString prijmeni,
            ref GString titulPred,
            ref GString titulZa,
            ref GString st0,
            ref GString st1,
            ref GString st2,
            ref GString st3,
            ref GString st4,
            ref GString st5,
            ref GString st6,
            ref GString st7,
            ref GInt16 urPri,
            ref GString esuTxt,
            ref GInt16 prizDph,
            ref GInt16 neaktObaInt,
            ref GString url,
            ref GDate datNar,
            ref GDecimal bio,
            ref GInt32 kod_o,
            ref GInt32 pco,
            ref GString ixsOso,
            ref GInt16 aktivita,
            ref GDateTime datZmena,
            ref GString zmenuProv,
            ref GString typUpadkuTxt,
            ref GString urlUpadku,
            ref GString ixsNad,
            ref GInt16 statSp,
            ref GString gpsSirka,
            ref GString gpsDelka,
            ref GInt16 prizUmrti,
            ref GDate datUmrti,
            ref GString oc,
            ref GInt16 pohlavi,
            ref GInt16 rodStav,
            ref GInt16 typAdr,
            ref GString rodPrijmeni,
            ref GString mistoNar,
            ref GString prezdivka,
            ref GString ixsEsuZam,
            ref GString idDs, ref GString idGex, ref GDateTime datAktDs, ref GString ixsEko
            );
        /// <summary>
        /// Same as the overload above plus prizInt at the end. Many neighbouring parameters share
        /// the same type, so passing arguments in the wrong order still compiles and silently mixes
        /// up fields.
        /// </summary>
        void ReadGinsesuDetail(
            GString keyIxsEsu,
            ref GString idEsu,
            ref GInt16 typEsu,
            ref GString nazev,
            ref GString zkratka,
            ref GString poznamka,
            ref GInt16 stupenVerifikace,
            ref GInt16 stat,
            ref GString psc,
            ref GString obec,
            ref GString castObce,
            ref GString ulice,
            ref GString cisloOrientacni,
            ref GString cisloPopisne,
            ref GString kodUirAdr,
            ref GString poBox,
            ref GString telefon,
            ref GString eMail,
            ref GString fax,
            ref GString obchodniJmeno,
            ref GInt16 typOrganizace,
            ref GString ico,
            ref GString dic,
            ref GString rodneCislo,
            ref GString jmeno,
            ref GString prijmeni,
            ref GString titulPred,
            ref GString titulZa,
            ref GString st0,
            ref GString st1,
            ref GString st2,
            ref GString st3,
            ref GString st4,
            ref GString st5,
            ref GString st6,
            ref GString st7,
            ref GInt16 urPri,
            ref GString esuTxt,
            ref GInt16 prizDph,
            ref GInt16 neaktObaInt,
            ref GString url,
            ref GDate datNar,
            ref GDecimal bio,
            ref GInt32 kod_o,
            ref GInt32 pco,
            ref GString ixsOso,
            ref GInt16 aktivita,
            ref GDateTime datZmena,
            ref GString zmenuProv,
            ref GString typUpadkuTxt,
            ref GString urlUpadku,
            ref GString ixsNad,
            ref GInt16 statSp,
            ref GString gpsSirka,
            ref GString gpsDelka,
            ref GInt16 prizUmrti,
            ref GDate datUmrti,
            ref GString oc,
            ref GInt16 pohlavi,
            ref GInt16 rodStav,
            ref GInt16 typAdr,
            ref GString rodPrijmeni,
            ref GString mistoNar,
            ref GString prezdivka,
            ref GString ixsEsuZam,
            ref GString idDs,
            ref GString idGex,
            ref GDateTime datAktDs,
            ref GString ixsEko,
            ref GInt16 prizInt);


        /// <summary>
        /// Extends the overload above with the EU and foreign identifiers, euId through rodneJmeno.
        /// Keep their order in step with the matching write method WriteGinsesuDetail61AifoNew.
        /// </summary>
        void ReadGinsesuDetail(
      GString keyIxsEsu,
      ref GString idEsu,
      ref GInt16 typEsu,
      ref GString nazev,
      ref GString zkratka,
      ref GString poznamka,
      ref GInt16 stupenVerifikace,
      ref GInt16 stat,
      ref GString psc,
      ref GString obec,
      ref GString castObce,
      ref GString ulice,
      ref GString cisloOrientacni,
      ref GString cisloPopisne,
      ref GString kodUirAdr,
      ref GString poBox,
      ref GString telefon,
      ref GString eMail,
      ref GString fax,
      ref GString obchodniJmeno,
      ref GInt16 typOrganizace,
      ref GString ico,
      ref GString dic,
      ref GString rodneCislo,
      ref GString jmeno,
      ref GString prijmeni,
      ref GString titulPred,
      ref GString titulZa,
      ref GString st0,
      ref GString st1,
      ref GString st2,
      ref GString st3,
      ref GString st4,
      ref GString st5,
      ref GString st6,
      ref GString st7,
      ref GInt16 urPri,
      ref GString esuTxt,
      ref GInt16 prizDph,
      ref GInt16 neaktObaInt,
      ref GString url,
      ref GDate datNar,
      ref GDecimal bio,
      ref GInt32 kod_o,
      ref GInt32 pco,
      ref GString ixsOso,
      ref GInt16 aktivita,
      ref GDateTime datZmena,
      ref GString zmenuProv,
      ref GString typUpadkuTxt,
      ref GString urlUpadku,
      ref GString ixsNad,
      ref GInt16 statSp,
      ref GString gpsSirka,
      ref GString gpsDelka,
      ref GInt16 prizUmrti,
      ref GDate datUmrti,
      ref GString oc,
      ref GInt16 pohlavi,
      ref GInt16 rodStav,
      ref GInt16 typAdr,
      ref GString rodPrijmeni,
      ref GString mistoNar,
      ref GString prezdivka,
      ref GString ixsEsuZam,
      ref GString idDs,
      ref GString idGex,
      ref GDateTime datAktDs,
      ref GString ixsEko,
      ref GInt16 prizInt,
      ref GString euId,
      ref GString lei,
      ref GString eori,
      ref GString seedId,
      ref GString idEu,
      ref GString skEdeskId,
      ref GString rodneJmeno
    );


        /// <summary>
        /// Dotaz datové schránky ve variantě OWNER_INFO_AND_FULLTEXT_SEARCH
        /// </summary>
        /// <param name="owInfo">
        /// Vstupní parametry
        /// </param>
        /// <param name="dsNalezeneDS">
        /// tabulka s položkami
        /// </param>
        /// <param name="PocetNalezenych">
        /// celkově nalezeno subjektů dle filtru
        /// </param>
        /// <param name="PocetVcetneNeakt">
        /// celkově subjektů dle filtru včetně neaktivních
        /// </param>
        /// <param name="ixsEsu">
        /// 1 nalezený subjekt v DS (pokud je nalezen)
        /// </param>
        /// <param name="ReqStatusMsg">messsage</param>
        /// <returns>true pokud nastala nějaká chyba</returns>
        bool ExtRegOvereniFindDatabox2(
                    tDbOwnerInfoExt2 owInfo,
                    out System.Data.DataTable dsNalezeneDS,
                    out Int32 PocetNalezenych,
                    out Int32 PocetVcetneNeakt,
                    out string ixsEsu,
                    // tabulka s položkami z povinných údajů možných ke změně
                    out System.Data.DataTable dsPolozekKPorovnani,
                    out string ReqStatusMsg,
                    string userIsdsTypeSelection
                  );

        /// <summary>
        /// Dotaz proti datové schránce OWNER_INFO_AND_FULLTEXT_SEARCH
        /// </summary>
        /// <param name="idDs">ID DS pro dotaz</param>
        /// <returns>tabulka nalezených datových schránek</returns>
        GIsdsOwnersDataSet.OwnersTableDataTable IsdsGetOwnerFindDatabox2(GString idDs);
        /// <summary>
        /// načte již i v tiskové formě vstupné IČ, který umožní vyhledat odpovídájící tvar RČ, jeho typ a příznak aktivity.
        /// </summary>
        /// <param name="nazev">Název subjektu pro tisk (u PU název + jméno + příjmení).</param>
        /// <param name="ur_pri">
        /// Definice uživatel. softwaru pro tiskové výstupy
        /// </param>
        /// <param name="rc">(rc a ico only)</param>
        /// <param name="ixsEko">Jedinečný interní identifikátor položky ekonomcké organizace. Aktuální !!!</param>
        void ReadEsuRcIcoEsuTxt(
          GString ixsEsu,
          out GString nazev,
          out GInt16 ur_pri,
          out GString rc,
          out GString ico, out GString oc, out GString dic, out GString esuTxt, out GInt16 aktivita, out GString ixsEko, out GString ixsPrev, out GInt16 stat);

        /// <summary>
        /// This overload has no lic parameter and returns no out values. The overloads further down
        /// take lic and put nazev, zkratka and poznamka in a different order. Because so many
        /// parameters are GString, an argument list copied from the other overload compiles but
        /// swaps fields.
        /// </summary>
        GString WriteGinsesuDetail61Aifo(
      GString ixsEsu,
      GInt16 typEsu,
      GString nazev,
      GString zkratka,
      GString poznamka,
      GInt16 stupenVerifikace,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString kodUirAdr,
      GString poBox,
      GString telefon,
      GString eMail,
      GString fax,
      GString obchodniJmeno,
      GInt16 typOrganizace,
      GString ico,
      GString dic,
      GString rodneCislo,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GInt16 urPri,
      GString esuTxt,
      GInt16 prizDph,
      GInt16 neaktObaInt,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GString ixsOso,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct,
      GString aifo, GString agenda, GInt32 ais, GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno, GString miPrijmeni,
        string ixp = "", string duvodUcel = ""
        );

        /// <summary>
        /// Takes everything WriteGinsesuDetail61Aifo takes, plus the identifier block euId through
        /// rodneJmeno and then aifoIseo and aifoIsc. It has a separate name instead of being
        /// another overload. Optional ixp and duvodUcel stay last, after these additions.
        /// </summary>
        GString WriteGinsesuDetail61AifoNew(
      GString ixsEsu,
      GInt16 typEsu,
      GString nazev,
      GString zkratka,
      GString poznamka,
      GInt16 stupenVerifikace,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString kodUirAdr,
      GString poBox,
      GString telefon,
      GString eMail,
      GString fax,
      GString obchodniJmeno,
      GInt16 typOrganizace,
      GString ico,
      GString dic,
      GString rodneCislo,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GInt16 urPri,
      GString esuTxt,
      GInt16 prizDph,
      GInt16 neaktObaInt,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GString ixsOso,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct,
      GString aifo, GString agenda, GInt32 ais, GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno, GString miPrijmeni,
      // 2019.02
      GString euId, GString lei, GString eori, GString seedId, GString idEu, GString skEdeskId, GString rodneJmeno,
      // 2022.16
      GString aifoIseo, GString aifoIsc,
        string ixp = "", string duvodUcel = ""
        );


        /// <summary>
        /// Zápis do tabulky ginsesu.dbf.
        /// </summary>
        /// <param name="ixsEsu">Je-li ixsEsu = 0, pak se uloží nový záznam, jinak se provede
        /// modifikace příslušného ginsesu.
        /// </param>
        /// <param name="ixp">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        /// <param name="duvodUcel">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        GString WriteGinsesuDetail61(
      GString ixsEsu,
      GInt16 typEsu,
      GString nazev,
      GString zkratka,
      GString poznamka,
      GInt16 stupenVerifikace,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString kodUirAdr,
      GString poBox,
      GString telefon,
      GString eMail,
      GString fax,
      GString obchodniJmeno,
      GInt16 typOrganizace,
      GString ico,
      GString dic,
      GString rodneCislo,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GInt16 urPri,
      GString esuTxt,
      GInt16 prizDph,
      GInt16 neaktObaInt,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GString ixsOso,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct, string ixp = "", string duvodUcel = ""
        );



        /// <summary>
        /// Zápis do tabulky ginsesu.dbf.
        /// </summary>
        /// <param name="ixsEsu">Jedinečný identifikátor subjektu</param>
        /// <param name="lic">Licence, která definuje způsob oprávnění k jedinečnému užívání subjektu</param>
        /// <param name="ixsNad">Jedinečný  identifikátor nadřízeného subjektu
        /// ve smyslu rozšíření principu jedinečnosti napojení
        /// adresních grafů</param>
        /// <param name="ixsSu">Symbol skupiny subjektů. Jedná se o skupinu subjektů s různými právy ke vstupu
        /// do OÚ. Případná vazba na definici skupin uživ. softwaru v budoucnu!!!</param>
        /// <param name="prizEko">Příznak ekonomické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není PO (default),
        /// 1 = příznak ekono organizace).</param>
        /// <param name="prizInt">Příznak technické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není TO (default),
        /// 1 = příznak technické organizace).</param>
        /// <param name="numPod">Počet platných podmínek vydaných licencí
        /// (o definici viz def. licence na další stránce).</param>
        /// <param name="numZast">Počet platných zastupovaných osob
        /// (přeneseno z licence předvolbou pro globální změny).</param>
        /// <param name="typOrganizace">(100 -150 definováno v externí sw signalizovaféce. Toto by se mělo transformovat tak,</param>
        /// <param name="rodneCislo">Používá se jako identifikátor fyz. osoby v Intertezu na MinV!!!</param>
        /// to, že v případě OVM je to ESO prošlé přes ORG!!
        /// Prozatím, pro účely zápisu tohoto kódu, se využívají následující typy verifikací:
        /// (000)  verifikace na MinV
        /// (100)  verifikace přes ORG
        /// <param name="ixsPrev">Identifikátor předcházejicího subjektu</param>
        /// <param name="ixsPuv">Identifikátor původního! ESU - kopírovaného subjektu tím, že jako parametr předáme ixsPuv - je naplněn identifikátor, ze závisí na hodnotě</param>
        /// <param name="urPri">Příznak, jak bude subjekt brán jako ekonomická organizace a interní jednotka (jestli se má jednat o PO/TO nebo PU/ZO (o definici viz def. EKO))</param>
        /// <param name="datZmena">Datum a čas aktualizace</param>
        /// <param name="kodUirAdr">UIR-ADR kód adresního místa identifikujícího umístění subjektu ve smyslu UIR-ADR číselníku registru adres České republiky.</param>
        /// <param name="prizDph">0 .. neplátce DPH
        /// 1 .. plátce DPH</param>
        /// <param name="nezvyUrPri">1 - "nezvyrazni", bude se brat jako same PU bez ohledu na navolene "urPri" ve smyslu "P;P"</param>
        /// <param name="zInt">
        /// 0 = nezmenit existujici zInt
        /// 1 = vratit z licence hlavni supervizora
        /// </param>
        /// <param name="kopirovatZo">K provedení! Řízení chování při opravě u licence. Jedná se o indikaci, zda se mají přenášet i
        /// zastupované osoby (o definici viz def. EKO a Předvolba Globální změny).(0=nepřenášet, 1=přenášet).</param>
        /// <param name="oc">Organizační číslo subjektu pro AIS</param>
        /// <param name="ixsEsuZam">Jedinečný identifikátor zaměstnaneckého PU</param>
        /// <param name="idDs">ID Datové schránky</param>
        /// <param name="datAktDs">Aktualizace dat z DS</param>
        /// <param name="ixp">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        /// <param name="duvodUcel">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        /// <param name="idEu">Jedinečný identifikátor registrujícího subjektu - organizační složky státu. Ve vybraných číselnících ISVS je v tomto atributu uložen tzv. Kód operativní evidence podle číselníku Identifikace orgánů veřejné moci.</param>
        /// <param name="urlAutority">Adresa, kterou musejí registrující subjekty při zřízení elektronicky doručitelné nosiče poskytnout ke zpřístupnění dokumentace Ministerstvu vnitra</param>
        GString WriteGinsesuDetail61(
      GString ixsEsu,
      GString lic,
      GString poznamka,
      GString zkratka,
      GString nazev,
      GString obchodniJmeno,
      GInt16 typEsu,
      GInt16 stupenVerifikace,
      GString ixsNad,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString ico,
      GString dic,
      GString telefon,
      GString eMail,
      GString fax,
      GString ixsSu,
      GInt16 prizEko,
      GInt16 prizInt,
      GInt16 numPod,
      GInt16 numZast,
      GInt16 typOrganizace,
      GString esuTxt,
      GString rodneCislo,
      GString ixsPrev,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString poBox,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GString ixsPuv,
      GInt16 urPri,
      GDateTime datZmena,
      GString kodUirAdr,
      GString ixsOso,
      GInt16 prizDph,
      GInt16 nezvyUrPri,
      GInt16 zInt,
      GInt16 neaktObaInt,
      GInt16 kopirovatZo,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct, out GDateTime outDatZmena, out GString outEsuTxt, string ixp = "", string duvodUcel = "", string idEu = "", string urlAutority = ""
        );


        /// <summary>
        /// Zápis do tabulky ginsesu.dbf.
        /// </summary>
        /// <param name="ixsEsu">Je-li ixsEsu = 0, pak se uloží nový záznam, jinak se provede
        /// modifikace příslušného ginsesu.</param>
        /// <param name="duvodUcel">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        GString WriteGinsesuDetail62(
      GString ixsEsu,
      GInt16 typEsu,
      GString nazev,
      GString zkratka,
      GString poznamka,
      GInt16 stupenVerifikace,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString kodUirAdr,
      GString poBox,
      GString telefon,
      GString eMail,
      GString fax,
      GString obchodniJmeno,
      GInt16 typOrganizace,
      GString ico,
      GString dic,
      GString rodneCislo,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GInt16 urPri,
      GString esuTxt,
      GInt16 prizDph,
      GInt16 neaktObaInt,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GString ixsOso,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct, GString ixp, GString duvodUcel
        );


        /// <summary>
        /// Zápis do tabulky ginsesu.dbf.
        /// </summary>
        /// <param name="ixsEsu">Jedinečný identifikátor subjektu</param>
        /// <param name="lic">Licence, která definuje způsob oprávnění k jedinečnému užívání subjektu</param>
        /// <param name="ixsNad">Jedinečný  identifikátor nadřízeného subjektu
        /// ve smyslu rozšíření principu jedinečnosti napojení
        /// adresních grafů</param>
        /// <param name="ixsSu">Symbol skupiny subjektů. Jedná se o skupinu subjektů s různými právy ke vstupu
        /// do OÚ. Případná vazba na definici skupin uživ. softwaru v budoucnu!!!</param>
        /// <param name="prizEko">Příznak ekonomické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není PO (default),
        /// 1 = příznak ekono organizace).</param>
        /// <param name="prizInt">Příznak technické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není TO (default),
        /// 1 = příznak technické organizace).</param>
        /// <param name="numPod">Počet platných podmínek vydaných licencí
        /// (o definici viz def. licence na další stránce).</param>
        /// <param name="numZast">Počet platných zastupovaných osob
        /// (přeneseno z licence předvolbou pro globální změny).</param>
        /// <param name="typOrganizace">(100 -150 definováno v externí sw signalizovaféce. Toto by se mělo transformovat tak,</param>
        /// <param name="rodneCislo">Používá se jako identifikátor fyz. osoby v Intertezu na MinV!!!</param>
        /// to, že v případě OVM je to ESO prošlé přes ORG!!
        /// Prozatím, pro účely zápisu tohoto kódu, se využívají následující typy verifikací:
        /// (000)  verifikace na MinV
        /// (100)  verifikace přes ORG
        /// <param name="ixsPrev">Identifikátor předcházejicího subjektu</param>
        /// <param name="ixsPuv">Identifikátor původního! ESU - kopírovaného subjektu tím, že jako parametr předáme ixsPuv - je naplněn identifikátor, ze závisí na hodnotě</param>
        /// <param name="urPri">Příznak, jak bude subjekt brán jako ekonomická organizace a interní jednotka (jestli se má jednat o PO/TO nebo PU/ZO (o definici viz def. EKO))</param>
        /// <param name="datZmena">Datum a čas aktualizace</param>
        /// <param name="kodUirAdr">UIR-ADR kód adresního místa identifikujícího umístění subjektu ve smyslu UIR-ADR číselníku registru adres České republiky.</param>
        /// <param name="prizDph">0 .. neplátce DPH
        /// 1 .. plátce DPH</param>
        /// <param name="nezvyUrPri">1 - "nezvyrazni", bude se brat jako same PU bez ohledu na navolene "urPri" ve smyslu "P;P"</param>
        /// <param name="zInt">
        /// 0 = nezmenit existujici zInt
        /// 1 = vratit z licence hlavni supervizora
        /// </param>
        /// <param name="kopirovatZo">K provedení! Řízení chování při opravě u licence. Jedná se o indikaci, zda se mají přenášet i
        /// zastupované osoby (o definici viz def. EKO a Předvolba Globální změny).(0=nepřenášet, 1=přenášet).</param>
        /// <param name="oc">Organizační číslo subjektu pro AIS</param>
        /// <param name="ixsEsuZam">Jedinečný identifikátor zaměstnaneckého PU</param>
        /// <param name="idDs">ID Datové schránky</param>
        /// <param name="datAktDs">Aktualizace dat z DS</param>
        /// <param name="ixp">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        /// <param name="duvodUcel">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        GString WriteGinsesuDetail61Aifo(
      GString ixsEsu,
      GString lic,
      GString poznamka,
      GString zkratka,
      GString nazev,
      GString obchodniJmeno,
      GInt16 typEsu,
      GInt16 stupenVerifikace,
      GString ixsNad,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString ico,
      GString dic,
      GString telefon,
      GString eMail,
      GString fax,
      GString ixsSu,
      GInt16 prizEko,
      GInt16 prizInt,
      GInt16 numPod,
      GInt16 numZast,
      GInt16 typOrganizace,
      GString esuTxt,
      GString rodneCislo,
      GString ixsPrev,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString poBox,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GString ixsPuv,
      GInt16 urPri,
      GDateTime datZmena,
      GString kodUirAdr,
      GString ixsOso,
      GInt16 prizDph,
      GInt16 nezvyUrPri,
      GInt16 zInt,
      GInt16 neaktObaInt,
      GInt16 kopirovatZo,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct,
      GString aifo, GString agenda, GInt32 ais, GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno, GString miPrijmeni, out GDateTime outDatZmena, out GString outEsuTxt,
        string ixp = "", string duvodUcel = ""
        );


        /// <summary>
        /// Zápis do tabulky ginsesu.dbf.
        /// </summary>
        /// <param name="ixsEsu">Je-li ixsEsu = 0, pak se uloží nový záznam, jinak se provede
        /// modifikace příslušného ginsesu.</param>
        /// <param name="lic">Licence, která definuje způsob oprávnění k jedinečnému užívání subjektu</param>
        /// <param name="ixsNad">Jedinečný  identifikátor nadřízeného subjektu
        /// ve smyslu rozšíření principu jedinečnosti napojení
        /// adresních grafů</param>
        /// <param name="ixsSu">Symbol skupiny subjektů. Jedná se o skupinu subjektů s různými právy ke vstupu
        /// do OÚ. Případná vazba na definici skupin uživ. softwaru v budoucnu!!!</param>
        /// <param name="prizEko">Příznak ekonomické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není PO (default),
        /// 1 = příznak ekono organizace).</param>
        /// <param name="prizInt">Příznak technické organizace. Vede se pro pozdější vyloučení záznamu
        /// ve smyslu ochrany obchodního tajemství. (0=není TO (default),
        /// 1 = příznak technické organizace).</param>
        /// <param name="numPod">Počet platných podmínek vydaných licencí
        /// (o definici viz def. licence na další stránce).</param>
        /// <param name="numZast">Počet platných zastupovaných osob
        /// (přeneseno z licence předvolbou pro globální změny).</param>
        /// <param name="typOrganizace">(100 -150 definováno v externí sw signalizovaféce. Toto by se mělo transformovat tak,</param>
        /// <param name="rodneCislo">Používá se jako identifikátor fyz. osoby v Intertezu na MinV!!!</param>
        /// to, že v případě OVM je to ESO prošlé přes ORG!!
        /// Prozatím, pro účely zápisu tohoto kódu, se využívají následující typy verifikací:
        /// (000)  verifikace na MinV
        /// (100)  verifikace přes ORG
        /// <param name="ixsPrev">Identifikátor předcházejicího subjektu</param>
        /// <param name="ixsPuv">Identifikátor původního! ESU - kopírovaného subjektu tím, že jako parametr předáme ixsPuv - je naplněn identifikátor, ze závisí na hodnotě</param>
        /// <param name="urPri">Příznak, jak bude subjekt brán jako ekonomická organizace a interní jednotka (jestli se má jednat o PO/TO nebo PU/ZO (o definici viz def. EKO))</param>
        /// <param name="datZmena">Datum a čas aktualizace</param>
        /// <param name="kodUirAdr">UIR-ADR kód adresního místa identifikujícího umístění subjektu ve smyslu UIR-ADR číselníku registru adres České republiky.</param>
        /// <param name="prizDph">0 .. neplátce DPH
        /// 1 .. plátce DPH</param>
        /// <param name="nezvyUrPri">1 - "nezvyrazni", bude se brat jako same PU bez ohledu na navolene "urPri" ve smyslu "P;P"</param>
        /// <param name="zInt">
        /// 0 = nezmenit existujici zInt
        /// 1 = vratit z licence hlavni supervizora
        /// </param>
        /// <param name="kopirovatZo">K provedení! Řízení chování při opravě u licence. Jedná se o indikaci, zda se mají přenášet i
        /// zastupované osoby (o definici viz def. EKO a Předvolba Globální změny).(0=nepřenášet, 1=přenášet).</param>
        /// <param name="oc">Organizační číslo subjektu pro AIS</param>
        /// <param name="ixsEsuZam">Jedinečný identifikátor zaměstnaneckého PU</param>
        /// <param name="idDs">ID Datové schránky</param>
        /// <param name="datAktDs">Aktualizace dat z DS</param>
        /// <param name="ixp">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        /// <param name="duvodUcel">proměnná s odlišnou funkcí u interních subjektů/vlastních funkcí</param>
        GString WriteGinsesuDetail61Aifo(
      GString ixsEsu,
      GString lic,
      GString poznamka,
      GString zkratka,
      GString nazev,
      GString obchodniJmeno,
      GInt16 typEsu,
      GInt16 stupenVerifikace,
      GString ixsNad,
      GInt16 stat,
      GString psc,
      GString obec,
      GString castObce,
      GString ulice,
      GString cisloOrientacni,
      GString cisloPopisne,
      GString ico,
      GString dic,
      GString telefon,
      GString eMail,
      GString fax,
      GString ixsSu,
      GInt16 prizEko,
      GInt16 prizInt,
      GInt16 numPod,
      GInt16 numZast,
      GInt16 typOrganizace,
      GString esuTxt,
      GString rodneCislo,
      GString ixsPrev,
      GString jmeno,
      GString prijmeni,
      GString titulPred,
      GString titulZa,
      GString poBox,
      GString st0,
      GString st1,
      GString st2,
      GString st3,
      GString st4,
      GString st5,
      GString st6,
      GString st7,
      GString ixsPuv,
      GInt16 urPri,
      GDateTime datZmena,
      GString kodUirAdr,
      GString ixsOso,
      GInt16 prizDph,
      GInt16 nezvyUrPri,
      GInt16 zInt,
      GInt16 neaktObaInt,
      GInt16 kopirovatZo,
      GString url,
      GDate datNar,
      GDecimal bio,
      GInt32 kod_o,
      GInt32 pco,
      GInt16 statSp,
      GString gpsSirka,
      GString gpsDelka,
      GInt16 prizUmrti,
      GDate datUmrti,
      GString oc,
      GInt16 pohlavi,
      GInt16 rodStav,
      GInt16 typAdr,
      GString rodPrijmeni,
      GString mistoNar,
      GString prezdivka,
      GString ixsEsuZam,
      GString idDs,
      GDateTime datAktDs, GString idGex, GString partnerUct, GString aifo, GString agenda, GInt32 ais, GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno, GString miPrijmeni, GString aifoIseo, GString aifoIsc, out GDateTime outDatZmena, out GString outEsuTxt,
        string ixp = "", string duvodUcel = ""
        );
        //################################################################################
        // Podřízené - na ginsesupodd generované FK
        //################################################################################
        #region Podřízené
        GInt32 PocetAdres(GString ixsEsu);

        /// <summary>
        /// Counts for one subject, keyed by ixsEsu like PocetAdres and PocetGinsexu.
        /// </summary>
        GInt32 PocetIntddav(GString ixsEsu);

        /// <summary>
        /// Vrátí z tabulky ginsexu i-té tabulkové  v pořadí v databázi uložených konstant/parametrů.
        /// </summary>
        /// <param name="ixsEsu">Jedinečný identifikátor subjektu </param>
        GInt32 PocetGinsexu(GString ixsEsu);



        /// <summary>
        /// Vrací seznam ESU odpovídajicí nastaveným filtrům
        /// </summary>
        SeznamExternichSubjektuDataSet SeznamExternichSubjektu(params GFilter<ColGinsesu>[] filters);


        /// <summary>
        /// Vrací seznam ESU odpovídajicí nastaveným filtrům
        /// </summary>
        /// <param name="logovatGdpr">
        /// je-li logovatGdpr=true, pak se do tabulky bgdpr přidá záznam o čtení subjektu (ginsesu.placis = 1)
        /// </param>
        /// <param name="ixp">
        /// GDPR IXP operace
        /// </param>
        SeznamExternichSubjektuDataSet SeznamExternichSubjektu(bool logovatGdpr, GString ixp, string duvodUcel, bool favourites, FavouriteCriteria criteria, params GFilter<ColGinsesu>[] filters);

        /// <summary>
        /// Unlike SeznamMozAdrExtSubjektu, this takes ixp, so the caller must supply the operation
        /// identifier used for access to personal data.
        /// </summary>
        SeznamAdresExternichSubjektuDataSet SeznamAdresExternichSubjektu(GString ixsEsu, GString ixp);
        /// <summary>
        /// Vrací seznam adres externích subjektů, na které je možné napojit adresu na předaném ixsEsu
        /// </summary>
        SeznamMozAdrExtSubjektuDataSet SeznamMozAdrExtSubjektu(GString ixsEsu, GString nazev, GString ico, GString idDs);

        /// <summary>
        /// Keyed only by the subject identifier.
        /// </summary>
        SeznamNapojExtSubjektuDataSet SeznamNapojExtSubjektu(GString ixsEsu);

        /// <summary>
        /// Keyed only by the subject identifier.
        /// </summary>
        SeznamHistorieExtSubjektuDataSet SeznamHistorieExtSubjektu(GString ixsEsu);

        /// <summary>
        /// The key is a plain string rather than a GString.
        /// </summary>
        SeznamSubjektuGinsteoDataSet SeznamSubjektuGinsteo(string klic);

        /// <summary>
        /// The int return comes alongside edit flags for the subject and for its ZO, plus lists of
        /// readable and editable fields and a reason text. Read all of the out values together
        /// rather than relying on the return alone.
        /// </summary>
        int PristupKDetailuEsu(GString ixsEsu, GString ixp, out int esuEdit, out int zoEdit, out string seznamUdajuCte, out string seznamUdajuEdi, out string duvodNezobrazeni);

        /// <summary>
        /// Takes the same filter type as SeznamExternichSubjektu, so a count can match a list built
        /// with the same filters.
        /// </summary>
        int PocetExternichSubjektuVSeznamu(params GFilter<ColGinsesu>[] filters);


        /// <summary>
        /// Favourites counterpart of the count above. The criteria come first, and the filters are
        /// params, so they must stay last.
        /// </summary>
        int PocetOblibenychExternichSubjektuVSeznamu(FavouriteCriteria criteria, params GFilter<ColGinsesu>[] filters);

        /// <summary>
        /// urPriProPod defaults to false here but is required in NajdiZoDleMailu. A call that omits
        /// it gets false.
        /// </summary>
        GString NajdiEsuDleMailu(GString mail, out GString esuTxt, bool urPriProPod = false);


        /// <summary>
        /// The three lookups by RC, ICO and a generic column take ixsSkup and return esuTxt as out.
        /// The phone lookup below differs.
        /// </summary>
        GString NajdiEsuDleRC(GString rc, GString ixsSkup, out GString esuTxt);

        /// <summary>
        /// Same shape as the RC lookup, with ICO as the key.
        /// </summary>
        GString NajdiEsuDleICO(GString ico, GString ixsSkup, out GString esuTxt);

        /// <summary>
        /// esuTxt is ref here, not out, so the caller must initialise it before the call.
        /// </summary>
        GString NajdiEsuDleTelefonu(GString tel, ref GString esuTxt);

        /// <summary>
        /// lic, porZast and zastTxt are ref, so they must be assigned before the call, and the
        /// values come back through them.
        /// </summary>
        GString NajdiZoDleTelefonu(GString tel, ref GString lic, ref GInt16 porZast, ref GString zastTxt);

        /// <summary>
        /// The column is passed by name as a GString, and the value as a GDbType, so the value type
        /// must match that column.
        /// </summary>
        GString NajdiEsuDle(GString column, GDbType value, GString ixsSkup, out GString esuTxt);

        /// <summary>
        /// Same ref contract as NajdiZoDleTelefonu. urPriProPod has no default here, unlike
        /// NajdiEsuDleMailu.
        /// </summary>
        GString NajdiZoDleMailu(GString mail, ref GString lic, ref GInt16 porZast, ref GString zastTxt, bool urPriProPod);
        /// <summary>
        /// Narrows the lookup to one subject and an idVnitrAdr. The ref outputs follow the same
        /// pattern as the other ZO lookups.
        /// </summary>
        GString NajdiZoDleIdVnitrAdr(GString ixsEsu, GString idVnitrAdr, ref GString lic, ref GInt16 porZast, ref GString zastTxt);

        /// <summary>
        /// Najde dle IČO a DIČ. V případě, že je více podnikatelů se stejný IČ a DIČ (u jednoho nastavená aktivita na 1)
        /// </summary>
        /// <param name="aktivita">true =  ano, false = nikoli</param>
        /// <param name="pocetSubjektu">vrací více vyhovujících údajů</param>
        GString NajdiEsuDleIcoDicBU(GString ICO, GString DIC, GString bu_ci, GString sk_ci, bool aktivita, out GInt16 pocetSubjektu);


        /// <summary>
        /// The simple form. The overload below also reports through nalezenaIZO whether the match
        /// came through IZO.
        /// </summary>
        GString NajdiEsuDleIdDs(GString idDs, out GString esuTxt);

        /// <summary>
        /// zjistí zda je nalezen podle IDDS přes IZO nebo NUTNE GDpr
        /// </summary>
        GString NajdiEsuDleIdDs(GString idDs, GString idVnitrAdr, bool jeGex, out GString esuTxt, out bool nalezenaIZO);
        /// <param name="overeneSzr">
        /// je-li true => narazi pouze v prvni subjektech
        /// </param>
        /// <param name="kodNalezen">
        /// -1 = nebyli nalezeny zadne subjekty
        ///  0 = byl nalezen pouze 1 subjekt a kod nasel
        ///  1 = jsou nalezeny vice subjektu
        /// </param>
        GString NajdiEsuDleIcoDic(GString ico, GString dic, GString nazev, GString buCi, GString skCi, bool overeneSzr, out int kodNalezen, out GString esuTxt);

        /// <summary>
        /// The bool result is paired with out porZast and licZast, which identify the matched ZO
        /// under the given subject.
        /// </summary>
        bool NajdiZoDlePrijmeni(GString ixsEsu, GString prijmeni, GString jmeno, out GInt16 porZast, out GString licZast);

        /// <summary>
        /// Same shape as NajdiEsuDleIdDs, keyed by idGex.
        /// </summary>
        GString NajdiEsuDleIdGex(GString idGex, out GString esuTxt);
        #endregion



        #region nastaveni privilegii
        /// <summary>
        /// The parameter names use underscores, unlike the rest of this contract.
        /// </summary>
        bool IsEsuGroupMember(GString ixs_Esu, GString ixs_Rzd);

        /// <summary>
        /// U aktuálního zaměstnance nastaví oblíbené
        /// </summary>
        bool SetAsFavourite(FavouriteCriteria criteria, GString IdEsu);

        /// <summary>
        /// Unlike SetAsFavourite, this returns no result.
        /// </summary>
        void ClearFavourite(FavouriteCriteria criteria, GString IdEsu);
        /// <summary>
        /// Tests existence by identifier only.
        /// </summary>
        bool ExistEsu(GString ixs);
        /// <summary>
        /// Zjistí, zda již neexistuje zástupce ZO licenced =licZast a porZast
        /// </summary>
        bool ExistZo(GString ixsEsu, GString licZast, GInt16 porZast);
        #endregion

        #region kontrolní IČO, které je mimo to i IDExt
        /// <summary>
        /// The simplest of three ExistIco overloads. The others narrow the check by urPri or by
        /// ixsEko.
        /// </summary>
        bool ExistIco(GString ico);

        /// <param name="ico">
        /// IČO, které se hledá jako unikátní
        /// </param>
        /// <param name="urPri">
        /// U které organizační pak již v rámci této organizační existuje daný ICO. VE smyslu Podpis vyžadovat pro IČO pouze v nadřízené organizační.
        /// </param>
        bool ExistIco(GString ico, GInt16 urPri);

        /// <summary>
        /// ověřuje výhradně proti EKO, ne jako u NabidkaIco
        /// </summary>
        bool ExistIco(GString ico, GString ixsEko, bool dleUrPri);

        /// <summary>
        /// Vrací true pokud v nadřízené X.Y. ve které je vybrán (seznam v pozadí) takový existující Esu, který obsahuje stejné IČO jako zadaný dataset
        /// </summary>
        /// <param name="dleUrPriProVyber">
        /// True pokud kontroluje existenci IČO.
        /// True pokud hledá, zda existuje v PU a ZO.
        /// </param>
        bool ExistStejneIcoNaJinemEsu(GString ico, GString ixsAktEsu, GString ixsEko, bool dleUrPri, bool dleUrPriProVyber = false);
        /// <summary>
        /// Adds stat between ixsEko and the bool flags. The optional dleUrPriProVyber still
        /// defaults to false.
        /// </summary>
        bool ExistStejneIcoNaJinemEsu(GString ico, GString ixsAktEsu, GString ixsEko, int stat, bool dleUrPri, bool dleUrPriProVyber = false);

        /// <summary>
        /// Both PAM checks exclude the current subject ixsAktEsu, so a subject's own RC or OC never
        /// counts as a duplicate.
        /// </summary>
        bool ExistPAMStejneRcNaJinemEsu(GString rc, GString ixsAktEsu);
        /// <summary>
        /// Same exclusion of ixsAktEsu as the RC check.
        /// </summary>
        bool ExistPAMStejneOcNaJinemEsu(GString oc, GString ixsAktEsu);
        /// <summary>
        /// All results come back as out values alongside the bool.
        /// </summary>
        bool GetPidTypDokAgenda(GString ixp, out GString ixsTyp, out GString typDokumentu, out GInt16 typAg, out GString aktZnacka);
        /// <summary>
        /// Combined form of the two PAM checks, driven by typAkce. It returns a GString rather than
        /// a bool.
        /// </summary>
        GString ExistPAMStejneOcRcNaJinemEsu(GString typAkce, GString oc, GString rc, GString ixsAktEsu);

        /// <summary>
        /// Takes both ICO and DIC, and asks about a DIC paired with a different ICO.
        /// </summary>
        bool ExistDicSJinymIco(GString ico, GString dic);
        #endregion

        /// <summary>
        /// The insolvency lookups return the state as a GString. They differ only in the key used.
        /// </summary>
        GString GetStavInsolvenceDleIco(GString ico);

        /// <summary>
        /// Keyed by RC instead of ICO.
        /// </summary>
        GString GetStavInsolvenceDleRc(GString rc);

        /// <summary>
        /// Takes ico and rc together with name, address and birth date as search input.
        /// </summary>
        GString GetStavInsolvenceDleNazvuAAdresy(GString ico, GString rc, GString nazev, GString mesto, GString ulice, GString cpop, GDate datNar);

        /// <summary>
        /// The overload below also returns a count through pocet.
        /// </summary>
        GString NajdiDorucAdresuEsu(GString ixsEsu);
        /// <summary>
        /// Same lookup as above, also reporting pocet.
        /// </summary>
        GString NajdiDorucAdresuEsu(GString ixsEsu, out GInt32 pocet);



        #region Veřejná část rozhraní GDetGinsesu
        /// <summary>
        /// The Lze... methods below only answer whether an action is allowed; they change nothing.
        /// </summary>
        GInt16 GetTypEsu(GString ixsEsu);
        /// <summary>
        /// Answers whether the subject may be corrected.
        /// </summary>
        bool LzeOpravitSubjekt(GString ixsEsu);
        /// <summary>
        /// Jde o PU a zaměstnance bez Prezence (retPrizDs != 0)
        /// </summary>
        bool LzeDoplnitDataIsdsKSubjektuBezMoznostiOpravit(GString ixsEsu);
        /// <summary>
        /// Answers whether an address may be added to the subject.
        /// </summary>
        bool LzePridatAdresu(GString ixsEsu);
        /// <summary>
        /// Speciální oprava obálkové adresy, která není jinak zpřístupněna běžným uživatelům a jedná se o výjimku
        /// </summary>
        void OpravObalkovouAdresu(GString ixsEsu, GString ixp, GString duvodUcel, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7);
        /// <summary>
        /// Unlike OpravObalkovouAdresu, this takes no ixp or duvodUcel.
        /// </summary>
        void OpravMail(GString ixsEsu, GString mail);

        /// <summary>
        /// načte posledního uživatele, který subjekt změnil a datum změny
        /// </summary>
        /// <param name="ixsEsu">
        /// subjekt
        /// </param>
        /// <returns>několik informací</returns>
        string GetTooltipZmenenyEsu(GString ixsEsu);

        /// <summary>
        /// Separate from GetTooltipZmenenyEsu, with the same parameter.
        /// </summary>
        string TooltipZmenenyEsu(GString ixsEsu);

        /// <summary>
        /// A verification result row is keyed by logPorCislo, idReg and polozka. The ExtRegNacti...
        /// reads below use the same key.
        /// </summary>
        bool ExtRegZapisVysledekOvereni(GInt32 logPorCislo, GInt16 idReg, GString polozka, GString polozka_txt, GString hodnota, GInt16 prizReg, GInt16 rozdil);


        /// <summary>
        /// Keyed by the same logPorCislo and idReg as the stored results, so it belongs after the
        /// results have been read.
        /// </summary>
        bool ExtRegSmazTmpTab(GInt32 logPorCislo, GInt16 idReg);

        /// <summary>
        /// Takes no subject, so it depends only on the current user.
        /// </summary>
        GInt16 GetUrovenPristupuUzivateleNejmensi();

        /// <summary>
        /// The Get... methods below each read one field of a subject by ixsEsu.
        /// </summary>
        GString GetIdDs(GString ixsEsu);

        GString GetIdGex(GString ixsEsu);

        GString GetRc(GString ixsEsu);

        /// <summary>
        /// Takes a urPri value, not a subject identifier.
        /// </summary>
        GString GetUrPriTxt(GInt16 urPri);

        GString GetIco(GString ixsEsu);

        GString GetIxsEko(GString ixsEsu);

        GString GetIxsPrev(GString ixsEsu);
        /// <summary>
        /// stat and aktivita come back as GInt16.
        /// </summary>
        GInt16 GetStat(GString ixsEsu);

        /// <summary>
        /// aktivita comes back as GInt16.
        /// </summary>
        GInt16 GetAktivita(GString ixsEsu);


        /// <summary>
        /// Reads a stored value by the same key as ExtRegZapisVysledekOvereni.
        /// </summary>
        GString ExtRegNactiHodnotuPolozky(GInt32 logPorCislo, GInt16 idReg, GString polozka);
        /// <summary>
        /// Uses the same key as ExtRegNactiHodnotuPolozky.
        /// </summary>
        GString ExtRegNactiHodnotuPolozkyReg(GInt32 logPorCislo, GInt16 idReg, GString polozka);
        /// <summary>
        /// The bool is the take-over flag, and the value comes back through hodnota.
        /// </summary>
        bool ExtRegNactiPriznakPrevzit(GInt32 logPorCislo, GInt16 idReg, GString polozka, out GString hodnota);

        /// <summary>
        /// Takes datZmena and returns a GDateTime. Callers should keep the returned value for the
        /// next edit of the same subject.
        /// </summary>
        GDateTime EditaceAktivity(GString ixsEsu, GInt16 aktivita, GDateTime datZmena, GString ixp, GString duvodUcel);

        /// <summary>
        /// Napojí nebo toto napojení zruší
        /// </summary>
        /// <param name="ixsEsu">
        /// adresa, která bude aktualizována. Nesmí jít o to samé ESU jako podezřelý, nesmí jít o GEx, podezřelý nesmí být podřízený ESU a soouasně nadřízený (bez ohledu na ZO a PU)
        /// Adresa, která je nyní podezřelá je nadřízena této.
        /// </param>
        /// <param name="ixsNad">
        /// ve kterém bude ESU aktualizováno. 
        /// Musí jít 
        ///     o PU 
        ///     o-li ZO, pak s urPri=0 (tzn PU)
        /// </param>
        /// <param name="vytvorit">
        /// true = napadřiuje se
        /// false = zrušuje se nebo se jen uloží poloha (náhrada metody AktualizovatAdresu_Polohu)
        /// </param>
        GDateTime EditaceVazbyAdresy(GString ixsEsu, GString ixsNad, bool vytvorit, GDateTime datZmena);
        /// <summary>
        /// Like the other editing methods, takes datZmena and returns a new GDateTime.
        /// </summary>
        GDateTime Napojeni(GString ixsEsu, GString ixsEsuCil, GString ixsEkoCil, GInt16 akce, GInt16 kopirovatZo, GInt16 kontrolaStupenVer, GDateTime datZmena);

        /// <summary>
        /// mod selects the variant of the lookup.
        /// </summary>
        GString GetEsuProNapojeni(GString ixsEsu, GString paramString, GInt16 mod);

        /// <summary>
        /// Takes ixp and duvodUcel like the other edits that touch personal data, and returns the
        /// new change time.
        /// </summary>
        GDateTime Odpojeni(GString ixsEsu, GInt16 akce, GString ixp, GString duvodUcel, GDateTime datZmena);

        /// <summary>
        /// The filters are over ColGintore, not ColGinsesu.
        /// </summary>
        ExtRegOverSeznamDataSet ExtRegOverSeznam(params GFilter<ColGintore>[] filters);
        #endregion

        #region Ares
        /// <summary>
        /// The bool result comes with the legal form in prForma.
        /// </summary>
        bool GetAresPrForma(GString overovaneIco, out string prForma);

        /// <summary>
        /// This and ISDSGetTypOrgDleIsds map between typOrg and the ISDS type, in opposite
        /// directions.
        /// </summary>
        GString ISDSGetTypEsuVIsds(GInt16 typOrg);

        /// <summary>
        /// Same inputs and output as GetIxsPrev.
        /// </summary>
        GString IxsPrevSubjektu(GString ixsEsu);

        /// <summary>
        /// The reverse of ISDSGetTypEsuVIsds.
        /// </summary>
        GInt16 ISDSGetTypOrgDleIsds(GString typIsds);

        /// <summary>
        /// This and GetTypOrgDleKodPrFormy map between typOrg and the legal form code.
        /// </summary>
        GString GetKodPrFormyFormaDleTypuOrg(GInt16 typOrg);

        /// <summary>
        /// puvTypOrg is passed alongside the code.
        /// </summary>
        GInt16 GetTypOrgDleKodPrFormy(GString prForma, GInt16 puvTypOrg);

        /// <summary>
        /// Maps a typEsu to a typOrg.
        /// </summary>
        GInt16 GetTypOrgMinDleTypEsu(GInt16 typEsu);

        /// <summary>
        /// Returns an array, so one data box can map to more than one subject.
        /// </summary>
        GString[] GetEsuDleDSInfo(tDbOwnerInfo dsInfo);
        #endregion

        #region MVCR

        /// <summary>
        /// Reads the text of a subject by ixsEsu.
        /// </summary>
        GString GetEsuTxt(GString ixsEsu);

        /// <summary>
        /// Reads a subject field by ixsEsu.
        /// </summary>
        GString GetPartnerUct(GString ixsEsu);

        /// <summary>
        /// Reads a subject field by ixsEsu.
        /// </summary>
        GString GetIdExt(GString ixsEsu);

        /// <summary>
        /// Maps a typEsu code to its text and takes no subject.
        /// </summary>
        GString GetTypEsuTxt(GInt16 typEsu);
        #endregion

        #region News
        /// <summary>
        /// Definice - je uživatel buď reálný -u doplní "admin" nebo funkcí - u doplní "@Název funkce")
        /// </summary>
        string UrovenPristupuUzivateleProCteniSubjektu();

        /// <summary>
        /// návrat stupně přístupu uživatele
        /// </summary>
        string UrovenPristupuUzivatele2();
        #endregion

        #region ISds - hromadna

        /// <summary>
        /// Zobrazíme vyhledané datové schránky v tabulce
        /// </summary>
        /// <param name="vsechny">
        /// true = vyplnit tabulku všemi nalezenými daty
        /// false = vyplnit tabulku pouze first položkami (ID,TYP,NAZEV,PRIZNAKS)
        /// </param>
        GIsdsOwnersDataSet.OwnersTableDataTable ISDSGetTable2(tDbOwnersArray owners, tDbOwnersArray2 ownersV3, bool vsechny);

        #endregion

        #region BUC

        /// <summary>
        /// The overload below adds stat. The error text comes back through errTxt.
        /// </summary>
        int BucTestBic(GString ixsEsu, GInt16 typBan, GString bic, out string errTxt);

        /// <summary>
        /// The same check as above with the state added.
        /// </summary>
        int BucTestBic(GString ixsEsu, GInt16 typBan, GString bic, GInt16 stat, out string errTxt);

        /// <summary>
        /// All outputs are ref, so they must be assigned before the call.
        /// </summary>
        void ReadEkovbicDetail(
          GString keyIxsEsu,
          ref GString bic, ref GString bicPoznamka,
          ref GInt16 bicAktivita, ref GInt16 bicTypBan);

        /// <summary>
        /// Reads miJmeno and miPrijmeni, the same pair the Aifo write methods take.
        /// </summary>
        void ReadMatricniIdentita(
              GString ixsEsu,
              out GString miJmeno, out GString miPrijmeni);

        /// <summary>
        /// Writes the same four fields that ReadEkovbicDetail reads, and returns a GDateTime.
        /// </summary>
        GDateTime WriteEkovbicDetail(
          GString keyIxsEsu,
          GString bic, GString bicPoznamka,
          GInt16 bicAktivita, GInt16 bicTypBan);
        #endregion

        #region RUIAN

        /// <summary>
        /// The opposite direction of GetTypOrgMinDleTypEsu.
        /// </summary>
        GInt16 GetTypEsuDleTypuOrg(GInt16 typOrg);

        /// <summary>
        /// mod selects the variant of the check for the one subject.
        /// </summary>
        GInt32 OverEsuVRuian(GString keyIxsEsu, GInt16 mod);

        /// <summary>
        /// Works across all subjects with the given urPri rather than a single subject.
        /// </summary>
        GInt32 OverVsechnyEsuVRuian(GInt16 urPri);
        #endregion

        #region ARES
        /// <summary>
        /// The parameter is a code string, and the state comes back as GInt16.
        /// </summary>
        GInt16 GetStatDleSisAA(GString StatsisAA);
        #endregion


        #region Interní volnění komponenta do ŽRS
        /// <summary>
        /// The overload with ixsEsu narrows the same ICO lookup to one subject.
        /// </summary>
        GDateTime GetSzrDatAktIco(GString ico);
        /// <summary>
        /// The parameter name uses an underscore, unlike the other getters.
        /// </summary>
        GDate GetDatNar(GString ixs_esu);
        /// <summary>
        /// Narrows the ICO lookup above to one subject.
        /// </summary>
        GDateTime GetSzrDatAktIco(GString ico, GString ixsEsu);
        #endregion

        #region MYID
        /// <summary>
        /// Vyhledá data v ARES a vyplní do tab ginsesu ES.
        /// </summary>
        GString WriteGinsesuDleAres(GString overovaneIco, GString ixp, GString duvodUcel, GString jmeno, GString prijmeni, GString idDs, GString mail, GString telefon, GString zkratka, GString poznamka, out string chyba);
        /// <summary>
        /// Vyhledá data v ARES a vyplní do tab ginsesu ES.
        /// </summary>
        GString WriteGinsesuDleAres(GString ixsEsu, GString overovaneIco, out string chyba);
        #endregion
#pragma warning restore 612, 618
    }
}
