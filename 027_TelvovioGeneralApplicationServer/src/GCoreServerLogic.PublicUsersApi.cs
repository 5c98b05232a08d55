/*
 * Implements the public-user part of the core server logic: editing and reading a user's record,
 * resending activation and email-verification mails, setting the email-valid flag, and listing and
 * logging represented users. Most database methods first trim and check their string arguments and
 * require a session with a positive LogPorCislo. They work on the shared Database and call
 * CloseDatabase in finally. Writes roll back on failure and commit only when newTransaction is
 * true, so a caller can group several calls in one transaction. The convenience overloads pass
 * true. The mail methods send a one-shot ticket link together with a mail template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Server;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.ScriptEngine;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.Database;
using Telvovio.Support.Auth;
using Telvovio.Support.Mail;
using Telvovio.General.WcfInterface;

namespace Telvovio.General.ApplicationServer;


// ////////////////////////////////////////////////////////////////////////////////////////////////

/// <summary>
/// General core server object logic.
/// </summary>
// ////////////////////////////////////////////////////////////////////////////////////////////////
public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
{
	// ** public methods ** ////////////////////////////////////////////////////////////////////////

	#region PublicUsers (API)
	/// <summary>
	/// Adds or edits public user.
	/// </summary>
	/// <param name="ixsExu">Current public user's identificator.</param>
	/// <param name="ixsEsu">Public user's identificator.</param>
	/// <param name="publicUserInfo">Public users info.</param>
	/// <param name="newTransaction">New transaction.</param>
	/// <returns>Edited public user's identificator.</returns>
	/// <seealso cref="GetPublicUser"/>
	[StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
	public string EditPublicUser(string ixsExu, string ixsEsu, IGPublicUserInfo publicUserInfo, bool newTransaction)
	{
		// The argument checks sit inside the try, so their exceptions also go through the catch
		// blocks below and trigger a rollback like any other failure.
		try
		{
			// Assigning the trimmed value inside the condition rejects null, empty and
			// whitespace-only values and leaves the trimmed form in the variable for the rest of
			// the method; the other string checks in this file use the same pattern.
			if(ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty) throw new GArgumentNullException(23200664);
			if(ixsEsu == null || (ixsEsu = ixsEsu.Trim()) == string.Empty) throw new GArgumentNullException(23200665);
			if(publicUserInfo == null) throw new GArgumentNullException(23200666);
			// The session's LogPorCislo is passed to the stored procedure as a_log_por_cislo, so a
			// call without a logged-in session stops here before any database work.
			if(SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1) throw new GException(23200667, 23200543, ThisAssembly);

			GSharedLogic sharedLogic = new GSharedLogic();
			// Procedure variants are probed newest first: ede02 when present, else ede01. The
			// identifier the procedure reports replaces ixsEsu, and SetEsuPrizDph and the caller
			// then use it. When neither procedure exists, the input identifier is returned
			// unchanged and nothing is written or committed.
			if(sharedLogic.StoredProcedureExists("vas.spg_ginsexu_ede02", Database, false)) ixsEsu = RunSpgGinsexuEde02(ixsExu, ixsEsu, publicUserInfo);
			else if(sharedLogic.StoredProcedureExists("vas.spg_ginsexu_ede01", Database, false)) ixsEsu = RunSpgGinsexuEde01(ixsExu, ixsEsu, publicUserInfo);
			else return ixsEsu;

            // PrizDph is stored by a separate call after the procedure, against the identifier the
            // procedure reported, inside the same transaction.
            SetEsuPrizDph(Database, ixsEsu, publicUserInfo.PrizDph);
            // With newTransaction false the procedure's changes and the PrizDph update stay
            // uncommitted, and the caller's own Commit or Rollback decides their fate.
            if(newTransaction) Database.Commit();

			return ixsEsu;
        }
        catch (GNonFatalException)
        {
            // Non-fatal exceptions keep their own type after the rollback; every other failure is
            // wrapped below.
            Database.Rollback();
            throw;
        }
        catch(Exception e)
		{
			Database.Rollback();
			// The original exception travels along inside the GException.
			throw new GException(23200668, 23200544, ThisAssembly, e);
		}
		finally
		{
			// Runs on every path, including the early return when no procedure exists.
			CloseDatabase();
		}
	}

	/// <summary>
	/// Copies the IGPublicUserInfo fields one by one onto the ede01 procedure parameters, runs the
	/// procedure and returns its trimmed o_ixs_esu output. It works on the caller's Database and
	/// transaction and neither commits nor closes.
	/// </summary>
	string RunSpgGinsexuEde01(string ixsExu, string ixsEsu, IGPublicUserInfo publicUserInfo)
	{
		gspg_ginsexu_ede01 spgGinsexuEde01 = new gspg_ginsexu_ede01(Database);
		spgGinsexuEde01.a_log_por_cislo = SessionInfo.LogPorCislo;
		// Both procedure variants and the ginlexz insert in this file are called with a_com_mode
		// 0.
		spgGinsexuEde01.a_com_mode = new GInt16(0);
        // Data-box authentication takes precedence over NIA, and anything else becomes Basic; for
        // example, IsDsAuth true and IsNia true gives DataBox.
        if(publicUserInfo.IsDsAuth) spgGinsexuEde01.a_login_typ = (GInt16)(short)GAuthType.DataBox;
        else if(publicUserInfo.IsNia) spgGinsexuEde01.a_login_typ = (GInt16)(short)GAuthType.NIA;
        else spgGinsexuEde01.a_login_typ = (GInt16)(short)GAuthType.Basic;
		spgGinsexuEde01.a_login = publicUserInfo.Login;
		// The password is hashed only when a non-blank one was supplied; otherwise the hash and
		// salt parameters are not assigned at all, so an edit without a password sends no new
		// credentials.
		if(!publicUserInfo.Heslo.IsNullOrWhiteSpace)
		{
			string passwdhex = null;
			string saltex = null;
			// Only the hex hash and the salt are handed to the procedure; the plain Heslo value is
			// not assigned to any parameter.
			GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out passwdhex, out saltex);
			spgGinsexuEde01.a_login_passwdh = (GString)passwdhex;
			spgGinsexuEde01.a_login_salt = (GString)saltex;
		}
		spgGinsexuEde01.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
		spgGinsexuEde01.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
		spgGinsexuEde01.a_mail = publicUserInfo.Mail;
		spgGinsexuEde01.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
		spgGinsexuEde01.a_typ_esu = publicUserInfo.TypEsu;
		spgGinsexuEde01.a_stat = publicUserInfo.Stat;
		spgGinsexuEde01.a_psc = publicUserInfo.Psc;
		spgGinsexuEde01.a_obec = publicUserInfo.Obec;
		spgGinsexuEde01.a_cast_obce = publicUserInfo.CastObce;
		spgGinsexuEde01.a_ulice = publicUserInfo.Ulice;
		spgGinsexuEde01.a_cor = publicUserInfo.CisloOrientacni;
		spgGinsexuEde01.a_cpop = publicUserInfo.CisloPopisne;
		spgGinsexuEde01.a_ico = publicUserInfo.Ico;
		spgGinsexuEde01.a_dic = publicUserInfo.Dic;
		spgGinsexuEde01.a_tel = publicUserInfo.Telefon;
		spgGinsexuEde01.a_fax = publicUserInfo.Fax;
		spgGinsexuEde01.a_typ_org = publicUserInfo.TypOrganizace;
		spgGinsexuEde01.a_rc = publicUserInfo.RodneCislo;
		spgGinsexuEde01.a_jmeno = publicUserInfo.Jmeno;
		spgGinsexuEde01.a_prijmeni = publicUserInfo.Prijmeni;
		spgGinsexuEde01.a_tit_pred = publicUserInfo.TitulPred;
		spgGinsexuEde01.a_tit_za = publicUserInfo.TitulZa;
		spgGinsexuEde01.a_funkce = publicUserInfo.Funkce;
		spgGinsexuEde01.a_pobox = publicUserInfo.PoBox;
		spgGinsexuEde01.a_dat_nar = publicUserInfo.DatumNarozeni;
		spgGinsexuEde01.a_ixs_exu = (GString)ixsExu;
		spgGinsexuEde01.a_ixs_esu = (GString)ixsEsu;
		spgGinsexuEde01.Execute();

		// The procedure's output identifier is trimmed and becomes the value EditPublicUser
		// returns.
		return spgGinsexuEde01.o_ixs_esu.BaseValueTrimmed;
	}

	/// <summary>
	/// Same mapping as RunSpgGinsexuEde01, with two differences: the birth date is cast to
	/// GDateTime, and for data-box logins a_id_ds receives the part of the login before the first
	/// dot.
	/// </summary>
	string RunSpgGinsexuEde02(string ixsExu, string ixsEsu, IGPublicUserInfo publicUserInfo)
	{
		gspg_ginsexu_ede02 spgGinsexuEde02 = new gspg_ginsexu_ede02(Database);
		spgGinsexuEde02.a_log_por_cislo = SessionInfo.LogPorCislo;
		spgGinsexuEde02.a_com_mode = new GInt16(0);
		if(publicUserInfo.IsDsAuth) spgGinsexuEde02.a_login_typ = (GInt16)(short)GAuthType.DataBox;
		else if(publicUserInfo.IsNia) spgGinsexuEde02.a_login_typ = (GInt16)(short)GAuthType.NIA;
		else spgGinsexuEde02.a_login_typ = (GInt16)(short)GAuthType.Basic;
		spgGinsexuEde02.a_login = publicUserInfo.Login;
		if(!publicUserInfo.Heslo.IsNullOrWhiteSpace)
		{
			string passwdhex = null;
			string saltex = null;
			GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out passwdhex, out saltex);
			spgGinsexuEde02.a_login_passwdh = (GString)passwdhex;
			spgGinsexuEde02.a_login_salt = (GString)saltex;
		}
		spgGinsexuEde02.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
		spgGinsexuEde02.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
		spgGinsexuEde02.a_mail = publicUserInfo.Mail;
		spgGinsexuEde02.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
		spgGinsexuEde02.a_typ_esu = publicUserInfo.TypEsu;
		spgGinsexuEde02.a_stat = publicUserInfo.Stat;
		spgGinsexuEde02.a_psc = publicUserInfo.Psc;
		spgGinsexuEde02.a_obec = publicUserInfo.Obec;
		spgGinsexuEde02.a_cast_obce = publicUserInfo.CastObce;
		spgGinsexuEde02.a_ulice = publicUserInfo.Ulice;
		spgGinsexuEde02.a_cor = publicUserInfo.CisloOrientacni;
		spgGinsexuEde02.a_cpop = publicUserInfo.CisloPopisne;
		spgGinsexuEde02.a_ico = publicUserInfo.Ico;
		spgGinsexuEde02.a_dic = publicUserInfo.Dic;
		spgGinsexuEde02.a_tel = publicUserInfo.Telefon;
		spgGinsexuEde02.a_fax = publicUserInfo.Fax;
		spgGinsexuEde02.a_typ_org = publicUserInfo.TypOrganizace;
		spgGinsexuEde02.a_rc = publicUserInfo.RodneCislo;
		spgGinsexuEde02.a_jmeno = publicUserInfo.Jmeno;
		spgGinsexuEde02.a_prijmeni = publicUserInfo.Prijmeni;
		spgGinsexuEde02.a_tit_pred = publicUserInfo.TitulPred;
		spgGinsexuEde02.a_tit_za = publicUserInfo.TitulZa;
		spgGinsexuEde02.a_funkce = publicUserInfo.Funkce;
		spgGinsexuEde02.a_pobox = publicUserInfo.PoBox;
		// Unlike the ede01 mapping, DatumNarozeni is cast to GDateTime before assignment.
		spgGinsexuEde02.a_dat_nar = (GDateTime)publicUserInfo.DatumNarozeni;
		if(publicUserInfo.IsDsAuth)
		{
			// strip the suffix after the first dot
			int idx = publicUserInfo.Login.BaseValueTrimmed.IndexOf('.');
			// idx below 1 covers both a login without a dot (-1) and a login starting with a dot
			// (0); in those cases the whole trimmed login is kept. For example, "abc123.xyz" gives
			// idx 6 and a_id_ds "abc123", while "abc123" stays "abc123".
			spgGinsexuEde02.a_id_ds = (GString)(idx < 1
				? publicUserInfo.Login.BaseValueTrimmed
				: publicUserInfo.Login.BaseValueTrimmed.Substring(0, idx));
		}
		spgGinsexuEde02.a_ixs_exu = (GString)ixsExu;
		spgGinsexuEde02.a_ixs_esu = (GString)ixsEsu;
		spgGinsexuEde02.Execute();

		return spgGinsexuEde02.o_ixs_esu.BaseValueTrimmed;
	}

	/// <seealso cref="EditPublicUser(string, string, IGPublicUserInfo, bool)"/>
	public IGPublicUserInfo GetPublicUser(string ixsExu)
	{
		// Declared outside the try so the not-found check after finally can inspect it.
		IGPublicUserInfo publicUserInfo = null;
		try
		{
			// Every failure in this try, including these argument checks, is wrapped by the single
			// catch; nothing is rolled back because the method only reads.
			if(ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty) throw new GArgumentNullException(23200545);
			if(SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1) throw new GException(23200546, ThisAssembly);

			// The new object's fields serve as the output buffers of the SELECT below, which
			// writes directly into them.
			publicUserInfo = new GPublicUserInfo();
            // Databases passing TestMinDbVersion also return priz_mail and priz_sms into
            // UseEmailNotifications and UseSmsNotifications; the other query leaves them unfilled.
            // The first placeholder belongs to the funkce subquery and receives
            // SessionInfo.LicAdr, the second the user identifier. Outputs bind by position, so the
            // select list and the output array must keep the same order. The address and name data
            // come from the ginsesu row that prevesu.ixs_prev points to.
            if(ServerContext.TestMinDbVersion("390XXX004X56", "390XXX005X12", "524XXX001X25", "524XXX002X13")) Database.SQL.SelectImmediate(
                "SELECT gindexu.login"
                + ",ginsexu.kontolni_otazka"
                + ",ginsexu.kontrolni_odpoved"
                + ",ginsexu.mail"
                + ",ginsesu.ob_jmeno"
                + ",ginsesu.typ_esu"
                + ",ginsesu.stat"
                + ",ginsesu.psc"
                + ",ginsesu.obec"
                + ",ginsesu.cast_obce"
                + ",ginsesu.ulice"
                + ",ginsesu.cor"
                + ",ginsesu.cpop"
                + ",ginsesu.ico"
                + ",ginsesu.dic"
                + ",ginsexu.tel"
                + ",ginsesu.fax"
                + ",ginsesu.typ_org"
                + ",ginsesu.rc"
                + ",ginsesu.jmeno"
                + ",ginsesu.prijmeni"
                + ",ginsesu.tit_pred"
                + ",ginsesu.tit_za"
                + ",(SELECT gindesu.funkce FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = ginsexu.ixs_esu AND gindesu.lic = ? AND gindesu.por_zast = 1 AND gindesu.aktivita = 100) AS funkce"
                + ",ginsesu.pobox"
                + ",ginsesu.dat_nar"
                + ",ginsexu.verif_exu"
                + ",ginsexu.poznamka"
                + ",ginsesu.priz_dph"
                + ",ginsexu.mail_valid"
                + ",ginsexu.priz_mail"
                + ",ginsexu.priz_sms"
                + " FROM vas.ginsexu ginsexu,vas.gindexu gindexu,vas.ginsesu ginsesu,vas.ginsesu prevesu"
                + " WHERE gindexu.ixs_exu = ginsexu.ixs_exu AND ginsesu.ixs_esu = prevesu.ixs_prev AND prevesu.ixs_esu = ginsexu.ixs_esu AND ginsexu.ixs_exu = ? AND ginsexu.aktivita = 100 AND gindexu.aktivita = 100 AND ginsesu.aktivita = 100",
                // input
                new IGDbType[] {
                    SessionInfo.LicAdr,
                    new GString(ixsExu),
                    },
                // output
                new IGDbType[] {
                    publicUserInfo.Login,
                    publicUserInfo.KontrolniOtazka,
                    publicUserInfo.KontrolniOdpoved,
                    publicUserInfo.Mail,
                    publicUserInfo.ObchodniJmeno,
                    publicUserInfo.TypEsu,
                    publicUserInfo.Stat,
                    publicUserInfo.Psc,
                    publicUserInfo.Obec,
                    publicUserInfo.CastObce,
                    publicUserInfo.Ulice,
                    publicUserInfo.CisloOrientacni,
                    publicUserInfo.CisloPopisne,
                    publicUserInfo.Ico,
                    publicUserInfo.Dic,
                    publicUserInfo.Telefon,
                    publicUserInfo.Fax,
                    publicUserInfo.TypOrganizace,
                    publicUserInfo.RodneCislo,
                    publicUserInfo.Jmeno,
                    publicUserInfo.Prijmeni,
                    publicUserInfo.TitulPred,
                    publicUserInfo.TitulZa,
                    publicUserInfo.Funkce,
                    publicUserInfo.PoBox,
                    publicUserInfo.DatumNarozeni,
                    publicUserInfo.VerifExu,
                    publicUserInfo.Poznamka,
                    publicUserInfo.PrizDph,
                    publicUserInfo.MailValid,
                    publicUserInfo.UseEmailNotifications,
                    publicUserInfo.UseSmsNotifications,
                    });
            else Database.SQL.SelectImmediate(
				"SELECT gindexu.login"
				+ ",ginsexu.kontolni_otazka"
				+ ",ginsexu.kontrolni_odpoved"
				+ ",ginsexu.mail"
				+ ",ginsesu.ob_jmeno"
				+ ",ginsesu.typ_esu"
				+ ",ginsesu.stat"
				+ ",ginsesu.psc"
				+ ",ginsesu.obec"
				+ ",ginsesu.cast_obce"
				+ ",ginsesu.ulice"
				+ ",ginsesu.cor"
				+ ",ginsesu.cpop"
				+ ",ginsesu.ico"
				+ ",ginsesu.dic"
				+ ",ginsexu.tel"
				+ ",ginsesu.fax"
				+ ",ginsesu.typ_org"
				+ ",ginsesu.rc"
				+ ",ginsesu.jmeno"
				+ ",ginsesu.prijmeni"
				+ ",ginsesu.tit_pred"
				+ ",ginsesu.tit_za"
				+ ",(SELECT gindesu.funkce FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = ginsexu.ixs_esu AND gindesu.lic = ? AND gindesu.por_zast = 1 AND gindesu.aktivita = 100) AS funkce"
				+ ",ginsesu.pobox"
				+ ",ginsesu.dat_nar"
				+ ",ginsexu.verif_exu"
				+ ",ginsexu.poznamka"
				+ ",ginsesu.priz_dph"
				+ ",ginsexu.mail_valid"
				+ " FROM vas.ginsexu ginsexu,vas.gindexu gindexu,vas.ginsesu ginsesu,vas.ginsesu prevesu"
				+ " WHERE gindexu.ixs_exu = ginsexu.ixs_exu AND ginsesu.ixs_esu = prevesu.ixs_prev AND prevesu.ixs_esu = ginsexu.ixs_esu AND ginsexu.ixs_exu = ? AND ginsexu.aktivita = 100 AND gindexu.aktivita = 100 AND ginsesu.aktivita = 100",
				// input
				new IGDbType[] {
					SessionInfo.LicAdr,
					new GString(ixsExu),
					},
				// output
				new IGDbType[] {
					publicUserInfo.Login,
					publicUserInfo.KontrolniOtazka,
					publicUserInfo.KontrolniOdpoved,
					publicUserInfo.Mail,
					publicUserInfo.ObchodniJmeno,
					publicUserInfo.TypEsu,
					publicUserInfo.Stat,
					publicUserInfo.Psc,
					publicUserInfo.Obec,
					publicUserInfo.CastObce,
					publicUserInfo.Ulice,
					publicUserInfo.CisloOrientacni,
					publicUserInfo.CisloPopisne,
					publicUserInfo.Ico,
					publicUserInfo.Dic,
					publicUserInfo.Telefon,
					publicUserInfo.Fax,
					publicUserInfo.TypOrganizace,
					publicUserInfo.RodneCislo,
					publicUserInfo.Jmeno,
					publicUserInfo.Prijmeni,
					publicUserInfo.TitulPred,
					publicUserInfo.TitulZa,
					publicUserInfo.Funkce,
					publicUserInfo.PoBox,
					publicUserInfo.DatumNarozeni,
					publicUserInfo.VerifExu,
					publicUserInfo.Poznamka,
					publicUserInfo.PrizDph,
					publicUserInfo.MailValid,
					});
		}
		catch(Exception e)
		{
			// The original exception travels along inside the GException.
			throw new GException(23200547, ThisAssembly, e);
		}
		finally
		{
			CloseDatabase();
		}

		// This check sits outside the try, so its GException reaches the caller unwrapped and
		// carries ixsExu. A blank Login after the query counts as no active user, for example when
		// any of the joined rows does not have aktivita 100.
		if(publicUserInfo == null || publicUserInfo.Login.IsNullOrWhiteSpace) throw new GException(23200548, ThisAssembly, ixsExu);

		return publicUserInfo;
	}

	/// <summary>
	/// Resends activation email for public user that is in "activate" status. <br />
	/// Being done by Auth service.
	/// </summary>
	[StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    bool IGCoreServerLogic.ReactivatePublicUser(string authServiceUrl, string profile, string loginOrMail, string activationUrl)
    {
        // When PublicUserActivation is off, the method returns false at once, without checking its
        // arguments or calling the auth service.
        if(Configuration.GetParameter(GApplicationCommon.PublicUserActivation, true))
        {
			// check args
			if(authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty) throw new GArgumentNullException(23200561);
			if(profile == null || (profile = profile.Trim()) == string.Empty) throw new GArgumentNullException(23200562);
			if(loginOrMail == null || (loginOrMail = loginOrMail.Trim()) == string.Empty) throw new GArgumentNullException(23200563);
			if(activationUrl == null || (activationUrl = activationUrl.Trim()) == string.Empty) throw new GArgumentNullException(23200564);

			IGTicket ticket = null;
			GString ixsExu = null;
			string login = string.Empty;
			string activationMailAddress = string.Empty;
			string mailSubject = string.Empty;
			string mailBody = string.Empty;
			// call auth
			GAuth01ServiceProvider auth = new GAuth01ServiceProvider(authServiceUrl);

            // The auth service resolves the login or mail address to the user's identifier and
            // also hands back the actual login, the address to mail and the ticket used in the
            // link.
            ixsExu = auth.ReactivatePublicUser(profile, loginOrMail, out login, out activationMailAddress, out ticket);

			// The template comes from the auth service for the given profile, whereas
			// VerifyPublicUserEmail reads its template from the local database.
			auth.GetMailTemplate(profile, m_cnActivationMailTemplateCode, out mailSubject, out mailBody);
            // The link combines activationUrl, the profile, the fixed PublicUserLogin login, the
            // auth service's ticket and the trimmed user identifier.
            SendActivationMail(
				activationMailAddress,
				login,
				GetOneShotTicketLink(activationUrl, profile, GApplicationCommon.PublicUserLogin, ticket, null, ixsExu.BaseValueTrimmed),
				mailSubject,
				mailBody);
			// Reached only after SendActivationMail returned without throwing; false is returned
			// only on the switched-off path.
			return true;
		}
		return false;
    }

    /// <seealso cref="SetPublicUserEmailVerification(GDatabase, GString, GInt16, GString, bool)"/>
    [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    bool IGCoreServerLogic.VerifyPublicUserEmail(string ixsExu, string verificationUrl)
    {
        try
        {
            #region Check Args

            // These argument errors are caught by this method's own catch and reach the caller
            // wrapped in a GException.
            if(ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty) throw new GArgumentNullException(23200738, nameof(ixsExu));
            if(verificationUrl == null || (verificationUrl = verificationUrl.Trim()) == string.Empty) throw new GArgumentNullException(23200739, nameof(verificationUrl));
            if(SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1) throw new GException(23200740, ThisAssembly);

            #endregion Check Args
            // A false result ends the call with false before any ticket or mail is made; otherwise
            // it supplies the login-or-mail text and the address the mail goes to.
            if(!ReadEmailVerification((GString)ixsExu, out string loginOrMail, out string activationMailAddress)) return false;
            GInt32 templateCode = m_cnEmailVerificationTemplateCode;
            IGTicket ticket = null;
            // Creates a new unused one-shot ticket for the session's LogPorCislo; the three
            // discarded outputs are not needed here.
            ticket = GetOneShotTicket(Database, SessionInfo.LogPorCislo.BaseValue, GApplicationCommon.PublicUserLogin, (GInt16)GAdtSzTicketStatus.OneShotUnused, out string _, out string _, out string _);
            // Targets the new ticket's own LogPorCislo, not the session's, passing a 24-hour span
            // under the session's LicAdr.
            ProlongTicketExpiration(Database, SessionInfo.LicAdr, ticket.LogPorCislo, TimeSpan.FromHours(24));

            // Reads the template from the local database by m_cnEmailVerificationTemplateCode,
            // unlike ReactivatePublicUser.
            GetMailTemplate(Database, templateCode, out string mailSubject, out string mailBody);

            string profileName = LoginInfo.Profile.BaseValueTrimmed;
            // Precedence makes this (blank || equal) ? user : PublicUserLogin. A session with no
            // IxsExuLogin, or one logged in as the user itself, puts the LoginInfo user name into
            // the link. Otherwise the fixed PublicUserLogin is used; for example, IxsExuLogin "A"
            // with IxsExu "B" gives PublicUserLogin.
            string login = SessionInfo.IxsExuLogin.IsNullOrWhiteSpace || SessionInfo.IxsExuLogin.BaseValueTrimmed == SessionInfo.IxsExu.BaseValueTrimmed ? LoginInfo.User.BaseValueTrimmed : GApplicationCommon.PublicUserLogin;
            // ixsExu is the trimmed argument and goes into the link next to the profile, the
            // chosen login and the ticket.
            string mailBodyUrl = GetOneShotTicketLink(verificationUrl, profileName, login, ticket, null, ixsExu);
            SendEmailVerification(activationMailAddress, loginOrMail, mailBodyUrl, mailSubject, mailBody);
            return true;
        }
        catch(Exception e)
        {
            throw new GException(23200741, ThisAssembly, e);
        }
        finally
        {
            CloseDatabase();
        }
    }

    /// <summary>
    /// The interface form always commits, because it passes newTransaction true.
    /// </summary>
    [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.SetPublicUserEmailVerification(string ixsExu, short mailValid, string ixsZmp) => SetPublicUserEmailVerification(ixsExu, mailValid, ixsZmp, true);
    
    /// <seealso cref="IGCoreServerLogic.SetPublicUserEmailVerification(string, short, string)"/>
    [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public void SetPublicUserEmailVerification(string ixsExu, short mailValid, string ixsZmp, bool newTransaction)
	{
		try
		{
			// The GDatabase overload does the checks, the update and the commit; this wrapper only
			// guarantees CloseDatabase.
			SetPublicUserEmailVerification(Database, ixsExu, mailValid, ixsZmp, newTransaction);
		}
		finally
		{
			CloseDatabase();
		}
	}

    /// <summary>
    /// Works on a caller-supplied database and never closes it, so it can join a transaction the
    /// caller controls; with newTransaction false the caller must commit.
    /// </summary>
    [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public void SetPublicUserEmailVerification(GDatabase database, GString ixsExu, GInt16 mailValid, GString ixsZmp, bool newTransaction)
	{
        try
        {
            if(database == null) throw new GArgumentNullException(23200760, nameof(database));
            // The G-typed values are checked with IsBlank instead of the trim pattern; all four
            // arguments are required.
            if(ixsExu.IsBlank()) throw new GArgumentNullException(23200761, nameof(ixsExu));
            if(mailValid.IsBlank()) throw new GArgumentNullException(23200762, nameof(mailValid));
            if(ixsZmp.IsBlank()) throw new GArgumentNullException(23200763, nameof(ixsZmp));

            // Updates only the ginsexu row with aktivita 100. dat_zmena takes the database's own
            // Sysdate constant written into the SQL text, and zmenu_prov records ixsZmp.
            // Parameters bind in order: mail_valid, zmenu_prov, ixs_exu. If no active row matches,
            // nothing changes and this code raises no error.
            database.SQL.Execute("UPDATE vas.ginsexu SET mail_valid=?, dat_zmena=" + database.DBConst.Sysdate + ", zmenu_prov=? WHERE ixs_exu=? AND aktivita=100", mailValid, ixsZmp, ixsExu);
            if(newTransaction) database.Commit();
        }
        catch(Exception e)
        {
            // Rolls back the whole transaction on the supplied database, including uncommitted
            // work the caller did on it earlier.
            database.Rollback();
            throw new GException(23200764, ThisAssembly, e);
        }
    }
	#endregion

	#region Represented Users (API)
    /// <exception cref="GArgumentNullException"></exception>
    /// <exception cref="GException"></exception>
    /// <seealso cref="AddRepresentedPublicUser(string, string, string, string, bool)"/>
    /// <seealso cref="AddRepresentedPublicUser(string, string, string, string, DateTime, DateTime, short, string, bool)"/>
    public IEnumerable<GRepresentedPublicUserDto> GetRepresentedPublicUsers(string ixsExu)
	{
		// Stays null until the first fetched row; both the null and the single-row cases end as an
		// empty sequence.
		List<GRepresentedPublicUserDto> lstRows = null;
		try
		{
			if(ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty) throw new GArgumentNullException(23200753);
			if(SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1) throw new GException(23200754, ThisAssembly);

			GString p_ixsExu = new GString(ixsExu);
			// The first UNION branch yields the user itself with por_cis_zas 0. The second yields
			// users it represents through ginvexz entries valid at the database's current time
			// (dat_od <= now <= dat_do). Both placeholders receive the same identifier. ORDER BY
			// 1,2 DESC sorts by represented user ascending and, within one user, by por_cis_zas
			// descending.
			Database.SQL.SelectPrepare(
				"SELECT ginsexu.ixs_exu AS ixs_exu_zas"
				+ ",0 AS por_cis_zas"
				+ ",ginsexu.verif_exu"
				+ ",ginsesu.ixs_esu"
				+ ",ginsesu.esu_txt"
				+ " FROM vas.ginsexu ginsexu,vas.ginsesu ginsesu,vas.ginsesu prevesu"
				+ " WHERE ginsexu.ixs_exu = ? AND ginsesu.ixs_esu = prevesu.ixs_prev AND prevesu.ixs_esu = ginsexu.ixs_esu AND ginsexu.aktivita = 100 AND ginsesu.aktivita = 100"
				+ " UNION"
				+ " SELECT ginvexz.ixs_exu_zas"
				+ ",ginvexz.por_cis_zas"
				+ ",ginvexz.verif_exu"
				+ ",ginsesu.ixs_esu"
				+ ",ginsesu.esu_txt"
				+ " FROM vas.ginvexz ginvexz,vas.ginsexu ginsexu,vas.ginsesu ginsesu,vas.ginsesu prevesu"
				+ " WHERE ginvexz.ixs_exu = ? AND ginsexu.ixs_exu = ginvexz.ixs_exu_zas AND ginsesu.ixs_esu = prevesu.ixs_prev AND prevesu.ixs_esu = ginsexu.ixs_esu AND ginvexz.dat_od <= " + Database.DBConst.Sysdate + " AND ginvexz.dat_do >= " + Database.DBConst.Sysdate + " AND ginvexz.aktivita = 100 AND ginsexu.aktivita = 100 AND ginsesu.aktivita = 100"
				+ " ORDER BY 1,2 DESC",
				// params
				p_ixsExu,
				p_ixsExu
				);
			// A single row object is bound once as the fetch buffer, and every fetch overwrites
			// its fields.
			GRepresentedPublicUserDto row = new GRepresentedPublicUserDto();
			// Binds the five columns to row's fields by position, in select-list order:
			// ixs_exu_zas, por_cis_zas, verif_exu, ixs_esu, esu_txt.
			Database.SQL.SelectOpen(
				row.ixsExuZas,
				row.porCisZas,
				row.verifExuZas,
				row.ixsEsuZas,
				row.esuTxt
				);
			while(Database.SQL.SelectFetch())
			{
				// The first row is always kept. A later row is skipped when its represented user
				// or its ginsesu identifier already appears, so per user only the first row in
				// sort order survives; for example, rows (A,0), (B,3), (B,1) keep A and B with por
				// 3.
				if(lstRows == null) lstRows = new List<GRepresentedPublicUserDto>();
				else if(lstRows.Any(r => r.ixsExuZas.BaseValueTrimmed == row.ixsExuZas.BaseValueTrimmed || r.ixsEsuZas.BaseValueTrimmed == row.ixsEsuZas.BaseValueTrimmed)) continue;
				// Cloning is required because the next fetch overwrites row; adding row itself
				// would make every entry show the last fetched values.
				lstRows.Add(GDtoConverter.DeepCloneDto(row));
			}
		}
		catch(Exception e)
		{
			throw new GException(23200755, ThisAssembly, e);
		}
		finally
		{
			CloseDatabase();
		}

		// Zero or one kept row becomes an empty sequence, and only two or more rows are returned;
		// for example, a user whose only row is its own por_cis_zas 0 entry gets nothing back.
		return lstRows == null || lstRows.Count <= 1 ? Enumerable.Empty<GRepresentedPublicUserDto>() : lstRows;
	}

    /// <summary>
    /// Logs represented users use.
    /// </summary>
    /// <param name="ixsExu">actual user</param>
    /// <param name="ixsExuZas">represented user</param>
    /// <seealso cref="LogRepresentedPublicUserUsage(string, string, int, short, bool)"/>
	public void LogRepresentedPublicUserUsage(string ixsExu, string ixsExuZas, int porCisZas, short verifExu) => LogRepresentedPublicUserUsage(ixsExu, ixsExuZas, porCisZas, verifExu, true);
	
    /// <exception cref="GArgumentNullException"></exception>
    /// <exception cref="GException"></exception>
    /// <seealso cref="LogRepresentedPublicUserUsage(string, string, int, short)"/>
    public void LogRepresentedPublicUserUsage(string ixsExu, string ixsExuZas, int porCisZas, short verifExu, bool newTransaction)
	{
		try
		{
			// These checks sit inside the try, so their exceptions are wrapped in GException after
			// a rollback.
			if(ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty) throw new GArgumentNullException(23200756, nameof(ixsExu));
			if(ixsExuZas == null || (ixsExuZas = ixsExuZas.Trim()) == string.Empty) throw new GArgumentNullException(23200757, nameof(ixsExuZas));
			if(SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1) throw new GException(23200758, ThisAssembly);

			// The usage record is inserted through the gspg_ins_ginlexz procedure with the
			// session's LogPorCislo and IxsLpc. porCisZas and verifExu are passed through without
			// checks.
			gspg_ins_ginlexz spgInsGinlexz = new gspg_ins_ginlexz(Database);
			spgInsGinlexz.a_log_por_cislo = SessionInfo.LogPorCislo;
			spgInsGinlexz.a_com_mode = new GInt16(0);
			spgInsGinlexz.a_ixs_exu = new GString(ixsExu);
			spgInsGinlexz.a_ixs_exu_zas = new GString(ixsExuZas);
			spgInsGinlexz.a_por_cis_zas = new GInt32(porCisZas);
			spgInsGinlexz.a_verif_exu = new GInt16(verifExu);
			spgInsGinlexz.a_ixs_lpc = SessionInfo.IxsLpc;
			spgInsGinlexz.Execute();

			// The four-argument overload passes true, so a standalone call commits here.
			if(newTransaction) Database.Commit();
		}
		catch(Exception e)
		{
			Database.Rollback();
			throw new GException(23200759, ThisAssembly, e);
		}
		finally
		{
			CloseDatabase();
		}
	}

    /// <seealso cref="AddRepresentedPublicUser(string, string, string, string, DateTime, DateTime, short, string, bool)"/>
    [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public bool AddRepresentedPublicUser(string ixsExu, string ixsExuZas, string login, string password) => AddRepresentedPublicUser(ixsExu, ixsExuZas, login, password, true);
	
	/// <param name="ixsExu">Core user representing another</param>
	/// <param name="ixsExuZas">Core user represented by <paramref name="ixsExu"/></param>
	[StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public bool AddRepresentedPublicUser(string ixsExu, string ixsExuZas, string login, string password, bool newTransaction) => AddRepresentedPublicUser(ixsExu, ixsExuZas, login, password, DateTime.Today, new DateTime(2999, 01, 01), 0, null, newTransaction);
	
	/// <param name="ixsExu">Core user representing another</param>
	/// <param name="ixsExuZas">Core user represented by <paramref name="ixsExu"/></param>
	[StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public bool AddRepresentedPublicUser(string ixsExu, string ixsExuZas, string login, string password, DateTime datOd, DateTime datDo, short verifExu, string poznamka) => AddRepresentedPublicUser(ixsExu, ixsExuZas, login, password, datOd, datDo, verifExu, poznamka, true);
    #endregion
}
