using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Servis Spidu s metodami, které nelze vygenerovat a které nemohou být součástí standardního interface.
    /// </summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Posoudí, zda dokument je aktivní a *může* být odloučen. Nekontroluje katalogy.
        /// Pro kontrolu zda je možné *provádět* odlučování pro konkrétní spis doporučuji použít metodu
        /// Telvovio.Wfl.Interface.GISLUtilsWfl.JePovolenaAktivniPraceParametrem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>   
        public static bool JeAktivniAMuzeBytOdlity(IGWflspidDto dokument)
        {
            GInt16 dokument_s_odes = dokument?.s_odes;
            GInt16 dokument_s_uloz = dokument?.s_uloz;
            GWflcstpEnum dokument_stav_pis = dokument?.stav_pis;
            GWflcumpEnum dokument_status_pis = dokument?.status_pis;

            // Every field must be present and non-null. A null document yields nulls through ?.
            // and so falls into this branch, which returns false and never throws.
            bool err = dokument_s_odes is null || dokument_s_odes.IsNull ||
                dokument_s_uloz is null || dokument_s_uloz.IsNull ||
                dokument_stav_pis is null || dokument_stav_pis.IsNull ||
                dokument_status_pis is null || dokument_status_pis.IsNull;

            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivniAMuzeBytOdlity - Cannot resolve permission. (dokumentS_odes={0},dokumentS_uloz={1},dokumentStav_pis={2},dokumentStatus_pis={3})", new[] { (Func<dynamic>)(() => dokument_s_odes), () => dokument_s_uloz, () => dokument_stav_pis, () => dokument_status_pis });
                return false;
            }

            // An active document must be neither sent nor stored, must not be in a closed state,
            // and must have status Aktivni. A document moved to the other tables is not active.
            return dokument_s_odes == 0 && dokument_s_uloz == 0 &&
                dokument_stav_pis != GWflcstpEnum.Stornovan &&
                dokument_stav_pis != GWflcstpEnum.Ztracen &&
                dokument_stav_pis != GWflcstpEnum.Ulozen &&
                dokument_stav_pis != GWflcstpEnum.Archivovano &&
                dokument_stav_pis != GWflcstpEnum.Skartovano &&
                (
                    dokument_status_pis == GWflcumpEnum.Aktivni
                );
        }

        /// <summary>
        /// Posoudí, zda dokument je aktivní (nebo vyřízený nebo uzavřený s vlastní disp. lhůtou) a *může* být ukládán nebo archivován. Nekontroluje katalogy.
        /// Pro kontrolu zda je možné *provádět* ukládání/archivaci pro konkrétní spis doporučuji použít metodu
        /// Telvovio.Wfl.Interface.GISLUtilsWfl.JePovolenaAktivniPraceParametrem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>        
        public static bool JeAktivniMuzeBytUlozenArchivovan(IGWflspidDto dokument)
        {
            GInt16 dokument_s_odes = dokument?.s_odes;
            GWflcstpEnum dokument_stav_pis = dokument?.stav_pis;
            GWflcumpEnum dokument_status_pis = dokument?.status_pis;

            bool err = dokument_s_odes is null || dokument_s_odes.IsNull ||
                dokument_stav_pis is null || dokument_stav_pis.IsNull ||
                dokument_status_pis is null || dokument_status_pis.IsNull;

            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivniMuzeBytUlozenArchivovan - Cannot resolve permission. (dokumentS_odes={0},dokumentStav_pis={1},dokumentStatus_pis={2})", new[] { (Func<dynamic>)(() => dokument_s_odes), () => dokument_stav_pis, () => dokument_status_pis });
                return false;
            }

            // Unlike JeAktivni, s_uloz is not checked, and states vyrizen and vyrizen_s_dvl are
            // allowed, so a settled document may still be stored or archived.
            return !GISLUtilsWfl.JeSmazany(dokument) && dokument_s_odes.Value == 0 &&
                (dokument_stav_pis.Value != GWflcstpEnum.Enum.ulozen && dokument_stav_pis.Value != GWflcstpEnum.Enum.archivovano && dokument_stav_pis.Value != GWflcstpEnum.Enum.skartovano) &&
                dokument_status_pis.Value == GWflcumpEnum.Enum.Aktivni;
        }

        /// <summary>
        /// Posoudí, zda dokument je aktivní a uložen. Nekontroluje katalogy.
        /// Pro kontrolu zda je možné *provádět* ukládání/archivaci pro konkrétní spis doporučuji použít metodu
        /// Telvovio.Wfl.Interface.GISLUtilsWfl.JePovolenaAktivniPraceParametrem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>        
        public static bool JeAktivniAJeUlozen(IGWflspidDto dokument)
        {
            GInt16 dokument_s_odes = dokument?.s_odes;
            GInt16 dokument_s_uloz = dokument?.s_uloz;
            GWflcstpEnum dokument_stav_pis = dokument?.stav_pis;
            GWflcumpEnum dokument_status_pis = dokument?.status_pis;

            bool err = dokument_s_odes is null || dokument_s_odes.IsNull ||
                dokument_s_uloz is null || dokument_s_uloz.IsNull ||
                dokument_stav_pis is null || dokument_stav_pis.IsNull ||
                dokument_status_pis is null || dokument_status_pis.IsNull;

            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivniAJeUlozen - Cannot resolve permission. (dokumentS_odes={0},dokumentS_uloz={1},dokumentStav_pis={2},dokumentStatus_pis={3})", new[] { (Func<dynamic>)(() => dokument_s_odes), () => dokument_s_uloz, () => dokument_stav_pis, () => dokument_status_pis });
                return false;
            }

            // s_uloz must be exactly 1 here, where the other activity checks require 0.
            return dokument_s_odes == 0 && dokument_s_uloz == 1 &&
                  dokument_stav_pis != GWflcstpEnum.Stornovan &&
                  dokument_stav_pis != GWflcstpEnum.Ztracen &&
                  dokument_status_pis == GWflcumpEnum.Aktivni;
        }

        /// <summary>
        /// Povolí práci se spisem nebo dokumentem přes agendu. Kontroluje parametr ssl_rp_vyrsca.
        /// Pro kontrolu zda je možné *provádět* akce pro konkrétní spis doporučuji použít i metodu
        /// Telvovio.Wfl.Interface.GISLUtilsWfl.JePovolenaAktivniPraceParametrem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Informace o session.</param>
        public static bool JePovolenaPraceVAgende(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // The document may be null; a null document only logs and returns false below, while a
            // missing configuration or session throws.
            if (configuration is null || sessionInfo is null)
            {
                throw new GArgumentNullException(32150032, 32150001, GThisAssembly.Assembly);
            }

            GWflcsslEnum dokument_s_ssl = dokument?.s_ssl;
            GInt16 dokument_typ_ag = dokument?.typ_ag;
            GWflcpriEnum dokument_priz_spis = dokument?.priz_spis;

            bool err = dokument_s_ssl is null || dokument_s_ssl.IsNull || dokument_typ_ag is null || dokument_typ_ag.IsNull || dokument_priz_spis is null || dokument_priz_spis.IsNull;
            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JePovolenaPraceVAgende - Cannot resolve permission. (dokumentS_ssl={0},dokumentTyp_ag={1},dokumentPriz_spis={2})", new[] { (Func<dynamic>)(() => dokument_s_ssl), () => dokument_typ_ag, () => dokument_priz_spis });
                return false;
            }

            // The result is the AND of two groups. The first passes when s_ssl is ne, the agenda
            // is friendly, it matches the session agenda, or it is 35. The second limits agenda
            // types of 30000 and above. For example, typ_ag 30001 with priz_spis ovm passes only
            // while ssl_rp_vyrsca is 1.
            return (dokument_s_ssl.Value == GWflcsslEnum.Enum.ssl_neevidovan ||
                            IGWflCommon.PratelskaAgendaWflTest(dokument_typ_ag) ||
                            dokument_typ_ag.Value == sessionInfo.TypAg.Value ||
                            dokument_typ_ag.Value == 35) &&
                  (
                      dokument_typ_ag.Value < 30000 ||
                      (dokument_typ_ag.Value >= 30000 && dokument_priz_spis.Value == GWflcpriEnum.Enum.ovm && configuration.GetDatabaseParameter("ssl_rp_vyrsca", 0) == 1)
                  );
        }

        /// <summary>
        /// Posoudí, zda dokument je aktivní. Kontroluje i povolení aktivní práce parametrem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>  
        /// <param name="configuration">Konfigurace.</param>
        public static bool JeAktivni(IGWflspidDto dokument, IGConfiguration configuration)
        {
            GInt16 dokument_s_odes = dokument?.s_odes;
            GInt16 dokument_s_uloz = dokument?.s_uloz;
            GWflcstpEnum dokument_stav_pis = dokument?.stav_pis;
            GWflcumpEnum dokument_status_pis = dokument?.status_pis;

            bool err = dokument_s_odes is null || dokument_s_odes.IsNull ||
                dokument_s_uloz is null || dokument_s_uloz.IsNull ||
                dokument_stav_pis is null || dokument_stav_pis.IsNull ||
                dokument_status_pis is null || dokument_status_pis.IsNull;

            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivni - Cannot resolve permission. (dokumentS_odes={0},dokumentS_uloz={1},dokumentStav_pis={2},dokumentStatus_pis={3})", new[] { (Func<dynamic>)(() => dokument_s_odes), () => dokument_s_uloz, () => dokument_stav_pis, () => dokument_status_pis });
                return false;
            }

            // The parameter check comes first, so a disabled database parameter refuses every
            // document before any field is inspected.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
                !GISLUtilsWfl.JeSmazany(dokument) && dokument_s_odes.Value == 0 &&
                dokument_s_uloz.Value == 0 &&
                dokument_stav_pis.Value != GWflcstpEnum.Enum.ulozen &&
                dokument_stav_pis.Value != GWflcstpEnum.Enum.archivovano &&
                dokument_stav_pis.Value != GWflcstpEnum.Enum.vyrizen &&
                dokument_stav_pis.Value != GWflcstpEnum.Enum.vyrizen_s_dvl &&
                dokument_stav_pis.Value != GWflcstpEnum.Enum.skartovano &&
                dokument_status_pis.Value == GWflcumpEnum.Enum.Aktivni;
        }

        /// <summary>
        /// Posoudí, zda dokument je v distribuci.
        /// </summary>
        /// <param name="dokument">Dokument.</param>  
        public static bool JeVDistribuci(IGWflspidDto dokument)
        {
            if (dokument is null)
            {
                throw new GArgumentNullException(32150229, 32150001, GThisAssembly.Assembly);
            }

            // Only the value nedistr counts as outside distribution; every other value means in
            // distribution. stav_dist is read without a null check.
            return dokument.stav_dist.Value != GWflcstaEnum.Enum.neni_v_distribuci;
        }

        /// <summary>
        /// Posoudí, zda přístup umožňuje vlastnické čtení.
        /// </summary>
        /// <param name="pristup">Info o přístupu.</param>      
        public static bool VlastniDokumentElCteni(GWflPristupInfo pristup)
        {
            if (pristup is null)
            {
                throw new GArgumentNullException(32150056, 32150001, GThisAssembly.Assembly);
            }

            return pristup.VlastnikCteni;
        }

        /// <summary>
        /// Vyhodnotí, zda je povolena práce v agendě, dokument není smazán, je nejvýše ve stavu uzavřen a uživatel je jeho vlastníkem.
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Informace o session.</param>
        public static bool JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // Only typ_duv_del and stav_pis are checked for null here, and the document itself is
            // covered through ?.; configuration and sessionInfo are checked in
            // JePovolenaPraceVAgende.
            if (dokument?.typ_duv_del is null || dokument?.stav_pis is null)
            {
                throw new GArgumentNullException(32150036, 32150001, GThisAssembly.Assembly);
            }

            if (JePovolenaPraceVAgende(dokument, configuration, sessionInfo) &&
                dokument.typ_duv_del == GWflctddEnum.Nesmazano)
            {
                // Only states up to Uzavren are accepted; every later state falls through to
                // false.
                if (dokument.stav_pis == GWflcstpEnum.Podano ||
                    dokument.stav_pis == GWflcstpEnum.Nevyrizen ||
                    dokument.stav_pis == GWflcstpEnum.Vyrizen ||
                    dokument.stav_pis == GWflcstpEnum.Uzavren)
                {
                    // Ownership is tested in one of two ways, chosen by
                    // KontrolovatVlastnikaFunkci: by node when the function owner is not checked,
                    // otherwise by function.
                    return (GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)) ||
                        (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration));
                }
            }

            return false;
        }

        /// <summary>
        /// Povolit práci se spisem nebo dokumentem přes agendu bez omezení elektronických aplikací.
        /// </summary>
        /// <param name="wflspid">Dokument.</param>
        /// <param name="sessionInfo">Informace o aktivní konfiguraci.</param>      
        public static bool JePovolenaPraceVAgendeBezOmezeniEa(IGWflspidDto wflspid, IGSessionInfo sessionInfo)
        {
            if (wflspid is null || sessionInfo is null)
            {
                throw new GArgumentNullException(32150278, 32150001, GThisAssembly.Assembly);
            }

            GWflcsslEnum dokument_s_ssl = wflspid.s_ssl;
            GInt16 dokument_typ_ag = wflspid.typ_ag;

            bool err = dokument_s_ssl is null || dokument_s_ssl.IsNull || dokument_typ_ag is null || dokument_typ_ag.IsNull;
            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JePovolenaPraceVAgendeBezOmezeniEa - Cannot resolve permission. (s_ssl={0},typ_ag={1}})", new[] { (Func<dynamic>)(() => dokument_s_ssl), () => dokument_typ_ag });
                return false;
            }

            // Here s_ssl must be ano, the opposite of JePovolenaPraceVAgende. Neither the
            // agenda-number limit nor any configuration parameter applies.
            return (dokument_s_ssl.Value == GWflcsslEnum.Enum.ssl_evidovan ||
                            IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument_typ_ag) ||
                            dokument_typ_ag.Value == sessionInfo.TypAg.Value);
        }

        /// <summary>
        /// Povolí práci se spisem nebo dokumentem přes agendu včetně fiktivních agend.
        /// Pro kontrolu zda je možné *provádět* akce pro konkrétní spis doporučuji i metodu
        /// Telvovio.Wfl.Interface.GISLUtilsWfl.JePovolenaAktivniPraceParametrem.
        /// </summary>
        /// <param name="wflspid">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Informace o aktivní konfiguraci.</param>      
        public static bool JePovolenaPraceVAgendeVcFik(IGWflspidDto wflspid, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (wflspid is null || sessionInfo is null || configuration is null)
            {
                throw new GArgumentNullException(32150435, 32150001, GThisAssembly.Assembly);
            }
            GWflcsslEnum dokument_s_ssl = wflspid.s_ssl;
            GInt16 dokument_typ_ag = wflspid.typ_ag;
            // priz_spis is cast to GInt16 so it can be compared with the literal 1 below;
            // JePovolenaPraceVAgende makes the same test as the enum value ovm.
            GInt16 dokument_priz_spis = (GInt16)wflspid.priz_spis;

            bool err = dokument_s_ssl is null || dokument_s_ssl.IsNull || dokument_typ_ag is null || dokument_typ_ag.IsNull || dokument_priz_spis is null || dokument_priz_spis.IsNull;
            if (err)
            {
                Log.Warn(() => "GWflspidStaticService:JePovolenaPraceVAgendeVcFik - Cannot resolve permission. (s_ssl={0},typ_ag={1},priz_spis={2})", new[] { (Func<dynamic>)(() => dokument_s_ssl), () => dokument_typ_ag, () => dokument_priz_spis });
                return false;
            }

            // Unlike JePovolenaPraceVAgende, the first alternative here passes when s_ssl is ano,
            // and agenda type 30 is accepted besides 35.
            return (dokument_s_ssl.Value == GWflcsslEnum.Enum.ssl_evidovan ||
                            IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument_typ_ag) ||
                            dokument_typ_ag == sessionInfo.TypAg ||
                            dokument_typ_ag == 30 ||
                            dokument_typ_ag == 35) &&
                     (
                          dokument_typ_ag < 30000 ||
                          (dokument_typ_ag >= 30000 && dokument_priz_spis == 1 && configuration.GetDatabaseParameter("ssl_rp_vyrsca", 0) == 1)
                      );
        }

        /// <summary>
        /// Posoudí, zda přístup lze vložit nebo přeložit elektronický obraz.        
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>        
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="dokument">Dokument.</param>
        /// <returns>Přístup lze vložit nebo přeložit elektronický obraz.</returns>
        public static bool LzeVlozitElObraz(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration)
        {
            if (pristup is null)
            {
                throw new GArgumentNullException(32150047, 32150001, GThisAssembly.Assembly);
            }

            // The document is not checked for null here; it is passed on unchanged to the
            // external-system check.
            return pristup.ElObrazVlozit && pristup.VlastnikElEditace && GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
        }

        /// <summary>
        /// Posoudí, zda přístup lze vložit elektronický obraz nebo porovnat elektronický obraz s EPK.        
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>        
        /// <returns>Přístup lze vložit elektronický obraz nebo porovnat elektronický obraz s EPK.</returns>
        public static bool LzeVlozitElObrazEpk(GWflPristupInfo pristup)
        {
            if (pristup is null)
            {
                throw new GArgumentNullException(32150048, 32150001, GThisAssembly.Assembly);
            }

            return pristup.ElObrazVlozit;
        }

        /// <summary>
        /// Posoudí, zda dokument je možné označit jako elektronický obraz.    
        /// </summary>
        /// <param name="dokument">Dokument.</param>     
        /// <param name="pristup">Informace o přístupu.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <returns>Dokument je možné označit jako elektronický obraz.</returns>
        public static bool LzeOznacitJakoElObraz(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration)
        {
            if (dokument is null || pristup is null || configuration is null)
            {
                throw new GArgumentNullException(32150049, 32150001, GThisAssembly.Assembly);
            }

            if (dokument.s_ele is null || dokument.s_ele.IsNull)
            {
                return false;
            }

            // A document qualifies only when s_ele is obycejny and it has not already been marked.
            // gin_rad_eleozo must be non-zero, and it defaults to 0, which disables the action.
            return dokument.s_ele.Value == GWflceleEnum.Enum.obycejny &&
                pristup.ElObrazVlozit && pristup.VlastnikElEditace && configuration.GetDatabaseParameter<int>("gin_rad_eleozo", 0) != 0;
        }

        /// <summary>
        /// Posoudí, zda přístup lze zaměnit nebo přeložit elektronický obraz.
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <returns>Přístup lze zaměnit nebo přeložit elektronický obraz.</returns>
        public static bool LzeZamenitElObraz(GWflPristupInfo pristup, IGConfiguration configuration)
        {
            if (pristup is null || configuration is null)
            {
                throw new GArgumentNullException(32150050, 32150001, GThisAssembly.Assembly);
            }

            // gin_rad_eleozn gates two paths. Any non-zero value allows the owner who may insert
            // the image. Only the value 3 also allows those with the rights to edit and add
            // attachments.
            int rad_eleozn = configuration.GetDatabaseParameter<int>("gin_rad_eleozn", 0);
            return (pristup.ElObrazVlozit && pristup.VlastnikElEditace && rad_eleozn != 0) ||
                (pristup.ElPrilohaEditace && pristup.ElPrilohaPridat && rad_eleozn == 3);
        }

        /// <summary>
        /// Posoudí, zda dokument je možné znovu vložit elektronický obraz.    
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>           
        /// <returns>Dokument je možné znovu vložit elektronický obraz.</returns>
        public static bool LzeZnovuVlozitElObraz(GWflPristupInfo pristup)
        {
            if (pristup is null)
            {
                throw new GArgumentNullException(32150051, 32150001, GThisAssembly.Assembly);
            }

            return pristup.ElObrazZnovuvlozit;
        }

        /// <summary>
        /// Posoudí, zda lze el. editovat příznak 'platná verze'.    
        /// </summary>
        /// <param name="dokument">Dokument.</param>     
        /// <param name="pristup">Informace o přístupu.</param>        
        /// <param name="configuration">Konfigurace.</param>    
        /// <param name="sessionInfo">Informace o aktivní konfiguraci.</param> 
        /// <returns>Lze el. editovat příznak 'platná verze'.</returns>
        public static bool LzeElEditovatPriznakPlatneVerze(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument is null || pristup is null || configuration is null || sessionInfo is null)
            {
                throw new GArgumentNullException(32150052, 32150001, GThisAssembly.Assembly);
            }

            return pristup.VlastnikElCteni && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
        }

        /// <summary>
        /// Posoudí, zda lze nastavit příznak Příprava archivace z elektronické aplikace.    
        /// </summary>
        /// <param name="dokument">Dokument.</param>     
        /// <param name="pristup">Informace o přístupu.</param>        
        /// <param name="configuration">Konfigurace.</param>    
        /// <param name="sessionInfo">Informace o aktivní konfiguraci.</param> 
        /// <returns>Lze nastavit příznak Příprava archivace.</returns>
        public static bool LzeElEditovatPriznakArchivace(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // Only pristup is checked for null here; the document, configuration and session go
            // unchecked to VlastniDokumentUzlu.
            if (pristup is null)
            {
                throw new GArgumentNullException(32150053, 32150001, GThisAssembly.Assembly);
            }

            return pristup.VlastnikElCteni && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
        }

        /// <summary>
        /// Posoudí, zda přístup lze zeditovat el. čtení.        
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>        
        /// <returns>Přístup lze zeditovat el. čtení.</returns>
        public static bool LzeElCteni(GWflPristupInfo pristup)
        {
            return pristup is null
                ? throw new GArgumentNullException(32150054, 32150001, GThisAssembly.Assembly)
                : pristup.VlastnikElCteni;
        }

        /// <summary>
        /// Posoudí, zda lze el. číst elektronické podání dokumentu: dokument s přístupem k el. čtení (jako <see cref="LzeElCteni"/>).
        /// Kód výjimky žádný soubor neuvádí: zvolen za kódy GMessageCode.
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="pristup">Informace o přístupu.</param>
        /// <returns>Lze el. číst el. podání.</returns>
        public static bool LzeElCteniElPodani(IGWflspidDto dokument, GWflPristupInfo pristup)
        {
            if (dokument is null || pristup is null)
            {
                throw new GArgumentNullException(32150464, 32150001, GThisAssembly.Assembly);
            }

            return LzeElCteni(pristup);
        }

        /// <summary>
        /// Posoudí, zda přístup lze zeditovat el. čtení zásilky. 
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="pristup">Informace o přístupu.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="ginscfd">GinscfdDto.</param>
        /// <returns>Lze el. číst zásilku.</returns>
        public static bool LzeElCteniZasilky(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, GGinscfdDto ginscfd)
        {
            if (dokument is null || pristup is null || configuration is null || ginscfd is null)
            {
                throw new GArgumentNullException(32150055, 32150001, GThisAssembly.Assembly);
            }

            if (dokument.priz_spis is null || dokument.priz_spis.IsNull || dokument.st_utaj_id is null || dokument.st_utaj_id.IsNull || ginscfd.priz_ele is null || ginscfd.priz_ele.IsNull)
            {
                return false;
            }

            // This stays true for documents whose priz_spis is not ovm; for ovm it follows
            // gin_ele_spisele, which defaults to 1.
            bool localCondition = true;

            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.ovm)
            {
                localCondition = configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1;
            }

            // && binds tighter than ||, so an unclassified document with gin_rad_eleview 1 is one
            // way in and owner reading is the other. Either way the consignment must have priz_ele
            // 1.
            return (dokument.st_utaj_id.Value == 0 && configuration.GetDatabaseParameter("gin_rad_eleview", 1) == 1 || VlastniDokumentElCteni(pristup)) &&
                ginscfd.priz_ele.Value == 1 && localCondition;
        }

        /// <summary>
        /// Posoudí, zda přístup lze zeditovat el. čtení zásilky nezávisle na configuračních parametrech.
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="pristup">Informace o přístupu.</param>
        /// <param name="sessionInfo">Informace o session.</param>
        /// <returns>Lze el. číst odeslanou zásilku.</returns>
        public static bool LzeElCteniOdeslaneZasilky(IGWflspidDto dokument, GWflPristupInfo pristup, IGSessionInfo sessionInfo)
        {
            if (dokument is null || pristup is null || sessionInfo is null)
            {
                throw new GArgumentNullException(32150058, 32150001, GThisAssembly.Assembly);
            }

            if (dokument.stav_pis is null || dokument.stav_pis.IsNull)
            {
                return false;
            }

            // Owner reading is enough on its own; otherwise the document must be stored and owned
            // by the user's function.
            return LzeElCteni(pristup) ||
                (dokument.stav_pis.Value == GWflcstpEnum.Enum.ulozen && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo));
        }

        /// <summary>
        /// Posoudí, zda přístup lze zeditovat otevřít elektronický obraz.
        /// </summary>
        /// <param name="pristup">Informace o přístupu.</param>
        /// <returns>Přístup lze zeditovat otevřít elektronický obraz.</returns>
        public static bool LzeOtevritElObraz(GWflPristupInfo pristup)
        {
            return pristup is null
                ? throw new GArgumentNullException(32150060, 32150001, GThisAssembly.Assembly)
                : pristup.ElObrazCist;
        }
    }
}
