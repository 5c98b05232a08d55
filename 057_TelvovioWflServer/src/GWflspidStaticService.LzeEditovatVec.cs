using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Statické pomocné metody pro práci s DTO [Wfl.WFLSPID].
	/// </summary>
	public static partial class GWflspidStaticService
	{
		#region Metody

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu přidat pravidlo.<br />
		/// </summary>
		/// <param name="ixp"> Popisuje ID systémového procesu. </param>
		/// <param name="appLogic"> Standardní aplikační logika. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="ixp" /> nebo <paramref name="appLogic" />. </exception>
		public static GPermission LzeIRPPridatPravidlo(GString ixp, GAppLogic appLogic)
		{
			// kontrola povinných argumentů
			if (ixp == GString.Null || ixp.IsNullOrWhiteSpace || appLogic == null)
			{
				// A missing or whitespace-only ixp is rejected before any read, so the service is
				// never queried with an empty process ID.
				throw new GArgumentNullException(32150389, 32150001, GThisAssembly.Assembly);
			}

			// vrácení výsledku
			return appLogic.CreateServer<GWflspidService>().Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
			{
				Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" }
			})?.Data?.Permissions?.LzeIRPPridatPravidlo.Value ?? GPermission.Deny;
		}

		/// <summary>
		/// Statické pomocná metoda metody <see cref="LzeIRPPridatPravidlo(GString, GAppLogic)" />.
		/// </summary>
		/// <param name="ixp"> Popisuje ID systémového procesu. </param>
		/// <param name="appLogic"> Standardní aplikační logika. </param>
		/// <param name="operationResultError"> Instance operace. </param>
		/// <param name="throwException"> Indikuje, zda se má vyhazovat exception. </param>
		public static bool TryPermissionLzeIRPPridatPravidlo(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
		{
			// The permission is worked out by a full read first, and only then handed to
			// TryPermission together with the resource text 32150032. TryPermission turns it into
			// a result item or an exception, depending on throwException.
			return TryPermission(ixp, LzeIRPPridatPravidlo(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150032, true), out operationResultError, throwException);
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu přidat přílohu.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzePridatPrilohy(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
			// kontrola povinných argumentů
			if (dokument == null || pristup == null || sessionInfo == null || configuration == null || applicationInfo == null)
			{
				throw new GArgumentNullException(32150079, 32150001, GThisAssembly.Assembly);
			}

			// pokud není shodný externí systém nebo není povolena aktivní práce, vrací false
			if (!GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration))
			{
				// A mismatched external system or disabled active work denies attachments
				// outright. Even a user who holds the ElPrilohaPridat right gets false here, so
				// this check must stay ahead of the rights test.
				return false;
			}
			else
			{
				// vrací true, pokud má uživatel právo přidat přílohu nebo je dokument v aktivním editačním režimu
				return pristup.ElPrilohaPridat || LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value == GLzeEditacniRezimEnum.Enum.Aktivni;
			}
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu přidat interní poznámku.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param> 
		/// <exception cref="GArgumentNullException"> Nebyla předána instanci <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		public static bool LzePridatPoznamkuDoHistorie(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
		{
			// kontrola povinných argumentů
			if (dokument?.EpkDokument == null || pristup == null || configuration == null || sessionInfo == null)
			{
				// Only a missing document or EpkDokument throws. A null or database-null Moje lets
				// the method run and makes it return false. Moje above zero permits the note even
				// when VlastniDokumentFunkce fails.
				throw new GArgumentNullException(32150123, 32150001, GThisAssembly.Assembly);
			}

			// vrácení výsledku
			return dokument.EpkDokument.Moje != null && !dokument.EpkDokument.Moje.IsNull && (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) || dokument.EpkDokument.Moje > 0);
		}

		/// <summary>
		/// Statická verze metody <see cref="GWflspidService.LzePridatUzivatelskouPoznamku" />.
		/// </summary>
		public static bool LzePridatUzivatelskouPoznamku(IGWflspidDto wflspid, IGConfiguration configuration, IGSessionInfo sessionInfo)
		{
			// Kontrola povinných argumentů
			if (wflspid?.EpkDokument == null || configuration == null || sessionInfo == null)
			{
				// Unlike the history-note check, this one takes no GWflPristupInfo. It depends
				// only on the document, configuration and session.
				throw new GArgumentNullException(32150082, 32150001, GThisAssembly.Assembly);
			}

			// Pokud není potřebný argument naplněný, vrátí se false
			if (wflspid.EpkDokument.Moje == null || wflspid.EpkDokument.Moje.IsNull || wflspid.status_pis == null || wflspid.status_pis.IsNull)
			{
				// Missing Moje or status_pis means no permission rather than an exception. The
				// later comparisons on Moje and status_pis.Value therefore always see filled
				// values.
				return false;
			}

			// Načtení hodnoty konfigurace
			int cont = configuration.GetDatabaseParameter("gin_rad_pzcidok", 10);

			// Výsledek
			return (((GISLUtilsWfl.VlastniDokumentUzlu(wflspid, configuration, sessionInfo) || wflspid.EpkDokument.Moje > 0) && cont == 20) ||
					((GISLUtilsWfl.VlastniDokumentFunkce(wflspid, sessionInfo) || wflspid.EpkDokument.Moje > 0) && cont == 0) ||
					cont == 10) &&
					wflspid.status_pis.Value != Ginis.DbModel.GWflcumpEnum.Enum.Vyrizeno;
		}

		/// <summary>
		/// Zjistí podle parametrů konfigurace a stupně utajení, zda lze editovat přístupy dokumentu.
		/// </summary>
		/// <param name="configuration"> Instance parametrů aplikační logiky. </param>
		/// <param name="stUtajIdOrig"> Stupeň utajení spisu. </param>
		/// <returns> Vrací hodnotu true nebo false ... změna dokumentu je možná nebo není. </returns>
		public static bool LzeEditovatPristup2(IGConfiguration configuration, GInt16 stUtajIdOrig)
		{
			// kontrola povinných argumentů
			if (configuration == null)
			{
				// The secrecy level may be null. Each restriction below tests IsNull first, so a
				// null level never triggers a restriction.
				throw new GArgumentNullException(32150083, 32150001, GThisAssembly.Assembly);
			}

			// inicializace proměnných
			bool osobniSpisPriv = false;
			// Both restrictions apply only when wfl_pristupy is "1" and the level is exactly 40.
			// Their sub-parameters default to "1", which leaves the restriction off. A restriction
			// takes effect only when its parameter is explicitly "0". Example: wfl_pristupy "1",
			// wfl_pristrizzme "0", level 40 gives false, whatever ssl_editprisdok says.
			bool ssouStoupenPriv = false;
			string wflPristupy = configuration.GetDatabaseParameter("wfl_pristupy", "0");

			// 1) otestuje se parametr 'wfl_pristupypri' pro stupeň utajení 40
			if (wflPristupy == "1" && configuration.GetDatabaseParameter("wfl_pristupypri", "1") == "0" && !stUtajIdOrig.IsNull && stUtajIdOrig == 40)
			{
				osobniSpisPriv = true;
			}

			// 2) otestuje se parametr 'wfl_pristrizzme' pro stupeň utajení 40
			if (wflPristupy == "1" && configuration.GetDatabaseParameter("wfl_pristrizzme", "1") == "0" && !stUtajIdOrig.IsNull && stUtajIdOrig == 40)
			{
				ssouStoupenPriv = true;
			}

			// 3) pokud platí některé omezení, nemůže editovat dokument
			if (osobniSpisPriv || ssouStoupenPriv)
			{
				// Either flag alone is enough to deny, and it denies before ssl_editprisdok is
				// read. A restricted level-40 document therefore cannot be opened up by that
				// parameter.
				return false;
			}

			// 4) otestuje se, zda je nastavena povolená editace dokumentu
			int sslEditPrisDok = configuration.GetDatabaseParameter("ssl_editprisdok", 0);
			// Only the values 1 and 2 allow editing. The default 0 and any other number deny.
			if (sslEditPrisDok == 1 || sslEditPrisDok == 2)
			{
				// ssl editace povolena, dokument lze editovat
				return true;
			}

			// ssl editace je zakázána, dokument není možné editovat
			return false;
		}

		/// <summary>
		/// Zjistí podle parametrů konfigurace, zda lze editovat přístupy dokumentu.
		/// </summary>
		/// <param name="configuration"> Instance parametrů aplikační logiky. </param>
		/// <returns> Vrací hodnotu true nebo false ... pokud je změna dokumentu možná nebo není. </returns>
		public static bool LzeEditovatPristup(IGConfiguration configuration)
		{
			// kontrola povinných argumentů
			if (configuration == null)
			{
				// This variant ignores the secrecy level and the wfl_pristupy parameters. It gates
				// only on ssl_editprisdok and the active-work parameter.
				throw new GArgumentNullException(32150084, 32150001, GThisAssembly.Assembly);
			}

			// 1) otestuje se, zda je nastavena povolená editace dokumentu
			int sslEditPrisDok = configuration.GetDatabaseParameter("ssl_editprisdok", 0);
			// Values 1 or 2 are necessary but not sufficient. Active work must also be allowed by
			// parameter, otherwise control falls through to false.
			if (sslEditPrisDok == 1 || sslEditPrisDok == 2)
			{
				// 2) otestuje se, zda je povolena aktivní práce
				if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
				{
					// ssl editace povolena, dokument lze editovat
					return true;
				}
			}

			// ssl editace je zakázána, dokument není možné editovat
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu přidat opravnění.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		public static bool LzeIRPLandaNiapravneni(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// Permission requires three things: the state is new unsent, received at Czech
				// POINT or new signed; the document agenda is friendly or equal to the user's
				// agenda; and ssl_editvecpred is not 0. ssl_editvecpred defaults to 1, which
				// allows. Only when all three hold does the edit mode decide.
				throw new GArgumentNullException(32150085, 32150001, GThisAssembly.Assembly);
			}

			// Test stavu dokumentu a typu agendy (sessionInfo, dokument)
			if (dokument.stav_pis == null || dokument.stav_pis.IsNull || sessionInfo.TypAg == null || sessionInfo.TypAg.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				return false;
			}

			// test stavu dokumentu
			if ((dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_nezaslany || dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Prijaty_na_Czech_POINT || dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_podepsany) &&
				// test přátelské agendy nebo shody typu agendy
				(IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument.typ_ag) ||
				dokument.typ_ag.Value == sessionInfo.TypAg.Value))
			{
				// kontrola, zda je povolena editace dokumentu
				if (configuration.GetDatabaseParameter("ssl_editvecpred", 1) != 0)
				{
					// vrací výsledek testu editačního režimu
					return LzeEditovatNovePodaniNeboEditacniRezim(dokument, configuration, pristup, sessionInfo, applicationInfo);
				}
			}

			// editace dokumentu neni povolena
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat věc podrobně.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatVecPodrobne(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// All five arguments are mandatory even though the agenda checks below use only
				// the session and the document. The rest are passed on to LzeEditovat.
				throw new GArgumentNullException(32150086, 32150001, GThisAssembly.Assembly);
			}

			// Test uživatelského typu agendy a typu agendy dokumentu
			if (sessionInfo.TypAg == null || sessionInfo.TypAg.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				// A missing agenda type on either side denies before LzeEditovat is called.
				return false;
			}

			// Test přátelské agendy a vypočítaného režimu editace
			GLzeEditacniRezimEnum.Enum lzeEditovatRezim = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			// A friendly agenda on either the user's or the document's side is enough. The two
			// agenda types are not compared for equality here, unlike the subject and counts
			// checks. The mode must be Aktivni or PodrobnyPodnikId.
			if ((IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(sessionInfo.TypAg) ||
				 IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument.typ_ag)) &&
				 (lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.Aktivni ||
				 lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.PodrobnyPodnikId))
			{
				return true;
			}

			// Všechny testy neprošly
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat věc.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatVec(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// The secrecy and access parameters play no part in this method. It depends on
				// state, agenda and the ssl_editvecpred parameter.
				throw new GArgumentNullException(32150092, 32150001, GThisAssembly.Assembly);
			}

			// Test stavu dokumentu a typu agendy (sessionInfo, dokument)
			if (dokument.stav_pis == null || dokument.stav_pis.IsNull || sessionInfo.TypAg == null || sessionInfo.TypAg.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				// These null checks let the state and agenda comparisons below read .Value
				// directly.
				return false;
			}

			// test stavu dokumentu
			if ((dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_nezaslany || dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Prijaty_na_Czech_POINT || dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_podepsany) &&
				// test přátelské agendy nebo shody typu agendy
				(IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument.typ_ag) ||
				dokument.typ_ag.Value == sessionInfo.TypAg.Value))
			{
				// kontrola, zda je povolena editace dokumentu
				if (configuration.GetDatabaseParameter("ssl_editvecpred", 1) != 0)
				{
					// vrací výsledek testu editačního režimu
					return LzeEditovatNovePodaniNeboEditacniRezim(dokument, configuration, pristup, sessionInfo, applicationInfo);
				}
			}

			// editace dokumentu neni povolena
			return false;
		}

		/// <summary>
		/// Statická verze metody <see cref="GWflspidService.LzeEditovatVec" />.
		/// </summary>
		public static GPermission LzeEditovatVec(GString ixp, GAppLogic appLogic)
		{
			// Kontrola povinných argumentů
			if (ixp == GString.Null || ixp.IsNullOrWhiteSpace || appLogic == null)
			{
				// Any null along the read result, its data or its permissions yields Deny, so a
				// document that cannot be read is never permitted.
				throw new GArgumentNullException(32150391, 32150001, GThisAssembly.Assembly);
			}

			// Vrácení výsledku
			return appLogic.CreateServer<GWflspidService>().Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
			{
				Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS", "PERMISSIONS_FIELDS" }
			})?.Data?.Permissions?.LzeEditovatVec.Value ?? GPermission.Deny;
		}

		/// <summary>
		/// Statické pomocná metoda metody <see cref="LzeEditovatVec(GString, GAppLogic)" />.
		/// </summary>
		/// <param name="ixp"> Popisuje ID systémového procesu. </param>
		/// <param name="appLogic"> Standardní aplikační logika. </param>
		/// <param name="operationResultError"> Instance operace. </param>
		/// <param name="throwException"> Indikuje, zda se má vyhazovat exception. </param>
		public static bool TryPermissionLzeEditovatVec(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
		{
			// Resource text 32150034 is the message used when the subject permission is refused.
			return TryPermission(ixp, LzeEditovatVec(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150034, true), out operationResultError, throwException);
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat poznámku.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatPoznamku(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// The same rule applies as for the detailed subject: a friendly agenda on either
				// side plus an allowing edit mode.
				throw new GArgumentNullException(32150117, 32150001, GThisAssembly.Assembly);
			}

			// Test uživatelského typu agendy a typu agendy dokumentu
			if (sessionInfo.TypAg == null || sessionInfo.TypAg.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				// A missing agenda type denies before LzeEditovat is called.
				return false;
			}

			// Test přátelské agendy a vypočítaného režimu editace
			GLzeEditacniRezimEnum.Enum lzeEditovatRezim = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			// Changing this condition changes only note editing. LzeEditovatVecPodrobne keeps its
			// own copy of the same test.
			if ((IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(sessionInfo.TypAg) ||
				 IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument.typ_ag)) &&
				 (lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.Aktivni ||
				 lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.PodrobnyPodnikId))
			{
				// Reached only when an agenda is friendly and the mode is Aktivni or
				// PodrobnyPodnikId.
				return true;
			}

			// Všechny testy neprošly
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda je dokument ve vypočítaném editačním režimu, který umožňuje editaci.<br />
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatNovePodaniNeboEditacniRezim(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// This is the shared final step of several checks, so it validates its arguments
				// again on its own.
				throw new GArgumentNullException(32150118, 32150001, GThisAssembly.Assembly);
			}

			// Both Aktivni and PodrobnyPodnikId count as editable. Any other mode returns false.
			GLzeEditacniRezimEnum.Enum lzeEditovatRezim = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			return lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.Aktivni ||
				   lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.PodrobnyPodnikId;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat počty.
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatPocty(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// Kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// All arguments are mandatory. Those not used directly are passed on to
				// LzeEditovat.
				throw new GArgumentNullException(32150119, 32150001, GThisAssembly.Assembly);
			}

			// Test uživatelského typu agendy a typu agendy
			if (sessionInfo.TypAg == null || sessionInfo.TypAg.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				// A missing agenda type on either side denies.
				return false;
			}

			// Test přátelské agendy, shody typu agendy a vypočítaného režimu editace
			GLzeEditacniRezimEnum.Enum lzeEditovatRezim = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			// Stricter than the note check. The user's agenda must be friendly, or equal to the
			// document's agenda. In addition, either agenda must be friendly. Example: user agenda
			// not friendly and document agenda friendly with the types equal passes, given an
			// allowing mode. The same pair with different types fails.
			if ((IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(sessionInfo.TypAg) || sessionInfo.TypAg == dokument.typ_ag) &&
				(IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(sessionInfo.TypAg) ||
				 IGWflCommon.PratelskaAgendaWflEditaceProfiluSslTest(dokument.typ_ag)) &&
				 (lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.Aktivni ||
				 lzeEditovatRezim == GLzeEditacniRezimEnum.Enum.PodrobnyPodnikId))
			{
				// Reached only when both agenda conditions and the mode condition hold.
				return true;
			}

			// Všechny testy neprošly
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat aktuální záznam značky.
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatAktZnacku(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// Kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// The file mark check uses PratelskaAgendaWflTest, not the profile variant used
				// for the subject and counts.
				throw new GArgumentNullException(32150120, 32150001, GThisAssembly.Assembly);
			}

			// Test stavu dokumentu a agendy dokumentu
			if (dokument.stav_pis == null || dokument.stav_pis.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull)
			{
				// Only the state and agenda are null-checked here. s_ssl, priz_spis and priz_cj
				// are read below without a check.
				return false;
			}

			// Test typu agendy
			if (IGWflCommon.PratelskaAgendaWflTest(dokument.typ_ag))
			{
				// Test stavu dokumentu a příznaku SSL
				if ((dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Prijaty_na_Czech_POINT || dokument.s_ssl.Value == Ginis.DbModel.GWflcsslEnum.Enum.Nemeni_se && dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_podepsany))
				{
					// kontrola nastavení značky
					if (
						// Test příznaku spisu (ne více spisových značek) a příznaku čísla jednacího
						dokument.priz_spis.Value != Ginis.DbModel.GWflcpriEnum.Enum.VicSpisoveZnacky && dokument.priz_cj.Value == Ginis.DbModel.GWflcpcjEnum.Enum.ZnackaARok
						&&
						// Nastavení parametru pro editaci aktuální značky
						configuration.GetDatabaseParameter("ssl_edit_znacka", 1) == 1)
					{
						// vrací výsledek testu editačního režimu
						return LzeEditovatNovePodaniNeboEditacniRezim(dokument, configuration, pristup, sessionInfo, applicationInfo);
					}
				}
			}

			// Všechny testy neprošly
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat podací číslo externího dokumentu.
		/// </summary>
		/// <param name="dokument"> Kompletní aktualizovaná instance načteného dokumentu. </param>
		/// <param name="configuration"> Ginis konfigurace. </param>
		/// <param name="pristup"> Instance pomocné třídy s informacemi o přístupu na dokument. </param>
		/// <param name="sessionInfo"> Informace o aktuální session uživatele. </param>
		/// <param name="applicationInfo"> Informace o aplikaci přistupující k databázi. </param>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="dokument" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="pristup" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="sessionInfo" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="configuration" />. </exception>
		/// <exception cref="GArgumentNullException"> Nebyla předána instance <paramref name="applicationInfo" />. </exception>
		public static bool LzeEditovatCjExt(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
		{
			// Kontrola povinných argumentů
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
			{
				// The external reference check null-checks s_ssl and priz_cj as well, because both
				// are compared below.
				throw new GArgumentNullException(32150121, 32150001, GThisAssembly.Assembly);
			}

			// Test nenullovosti
			if (dokument.stav_pis == null || dokument.stav_pis.IsNull || dokument.typ_ag == null || dokument.typ_ag.IsNull || dokument.s_ssl == null || dokument.s_ssl.IsNull || dokument.priz_cj == null || dokument.priz_cj.IsNull)
			{
				// Any missing field denies instead of throwing.
				return false;
			}

			// Test typu agendy
			if (IGWflCommon.PratelskaAgendaWflTest(dokument.typ_ag))
			{
				// Test stavu dokumentu
				if ((dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Novy_nezaslany || dokument.stav_pis.Value == Ginis.DbModel.GWflcstpEnum.Enum.Prijaty_na_Czech_POINT))
				{
					// Editing is possible only when s_ssl is Meni_se and priz_cj is VnejsiCislo,
					// and only in the new unsent or Czech POINT states. The edit mode then
					// decides.
					if (dokument.s_ssl.Value == Ginis.DbModel.GWflcsslEnum.Enum.Meni_se && dokument.priz_cj.Value == Ginis.DbModel.GWflcpcjEnum.Enum.VnejsiCislo)
					{
						// vrací výsledek testu editačního režimu
						return LzeEditovatNovePodaniNeboEditacniRezim(dokument, configuration, pristup, sessionInfo, applicationInfo);
					}
				}
			}

			// Všechny testy neprošly
			return false;
		}

		/// <summary>
		/// Zjišťuje, zda přihlášený uživatel může v daném dokumentu editovat podací číslo externího dokumentu.
		/// </summary>
		/// <param name="ixp"> Popisuje ID systémového procesu. </param>
		/// <param name="appLogic"> Standardní aplikační logika. </param>
		public static GPermission LzeEditovatCjExt(GString ixp, GAppLogic appLogic)
		{
			// Kontrola povinných argumentů
			if (ixp == GString.Null || ixp.IsNullOrWhiteSpace || appLogic == null)
			{
				// This read requests only the field permissions fragment, not the action
				// permissions. The result is read from LzeEditovatCjExt.
				throw new GArgumentNullException(32150394, 32150001, GThisAssembly.Assembly);
			}

			// Vrácení výsledku
			return appLogic.CreateServer<GWflspidService>().Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
			{
				Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_FIELDS" }
			})?.Data?.Permissions?.LzeEditovatCjExt.Value ?? GPermission.Deny;
		}

		/// <summary>
		/// Statické pomocná metoda <see cref="LzeEditovatCjExt(GString, GAppLogic)" />.
		/// </summary>
		/// <param name="ixp"> Popisuje ID systémového procesu. </param>
		/// <param name="appLogic"> Standardní aplikační logika. </param>
		/// <param name="operationResultError"> Instance operace. </param>
		/// <param name="throwException"> Indikuje, zda se má vyhazovat exception. </param>
		public static bool TryPermissionLzeEditovatCjExt(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
		{
			// Resource text 32150037 is the message used when editing the external reference
			// number is refused.
			return TryPermission(ixp, LzeEditovatCjExt(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150037, true), out operationResultError, throwException);
		}

		#endregion
	}
}
