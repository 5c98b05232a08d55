/*
 * Handles public (external) users in the server logic: it creates, activates and edits them,
 * checks their credentials, links users who act for others, and builds one-shot ticket links.
 * Creation hashes the password and runs a stored procedure (variant 032, or 033 with notification
 * flags), which returns the new ixs_exu. The follow-up helpers then update the same rows with
 * direct SQL on vas.ginsexu, vas.gindexu, vas.ginsesu and vas.ginvexz. Every try block rethrows
 * failures as GException with a numeric code and the original exception as the inner one. Several
 * helpers read SessionInfo and the Database property, so they need an active session.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Permissions;
using System.Web;

using Newtonsoft.Json;

using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Auth;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
    {
        #region Private methods

        /// <summary>
        /// Získá z databáze typ organizace veřejného uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <returns>Typ organizace</returns>
        private GInt16 GetDefaultTypOrg(GDatabase database)
        {
            // Any failure in the query is rethrown as GException 23200828, with the original
            // exception kept as the inner one.
            try
            {
                // The holder starts unset. MIN over zero matching rows yields SQL NULL, so with no
                // active type the returned holder carries no value.
                GInt16 typOrg = new GInt16();

                // Picks the smallest typ_org among active rows (aktivita=100) whose typ_esu is 20.
                // SelectImmediate fills typOrg from the single result column.
                Database.SQL.SelectImmediate("SELECT MIN(typ_org) FROM vas.ginctyo WHERE typ_esu=20 AND aktivita=100", typOrg);

                return typOrg;
            }
            catch (Exception e)
            {
                throw new GException(23200828, ThisAssembly, e);
            }
        }

        #endregion

        #region Implemented interfaces

        #region IGCoreServerLogic

        /// <summary>
        /// Code access security demand: only callers from an assembly signed with this strong-name
        /// public key may invoke the method. Other callers get a security exception before the body
        /// runs.
        /// </summary>
        [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
        public IGTicket GetOneShotTicket(GDatabase database, int logPorCislo, string user, int ucelTic,
            out string ldb, out string pdb, out string ixsIns)
        {
            try
            {
                // The procedure wrapper is bound to the supplied database. Inputs are the a_*
                // members and results are read from the o_* members after Execute.
                gsp_login_tic02 gsp_login_tic = new gsp_login_tic02(database);

                gsp_login_tic.a_log_por_cislo = new GInt32(logPorCislo);
                // A blank or whitespace-only user falls back to the database user that
                // GAuthorizationProvider derives from LoginInfo. Any other value is passed through
                // unchanged.
                if (string.IsNullOrWhiteSpace(user))
                {
                    gsp_login_tic.a_login_uziv.DbValue = GAuthorizationProvider.ObtainDatabaseUser(database, LoginInfo);
                }
                else
                {
                    gsp_login_tic.a_login_uziv.DbValue = user;
                }
                // The purpose code is forwarded as a 16-bit value; an int outside the short range
                // cannot be represented in it.
                gsp_login_tic.a_ucel_tic = new GInt16(ucelTic);
                // Execute reports procedure-level problems through the error outputs, not by
                // throwing, so they are checked next.
                gsp_login_tic.Execute();

                // The commit happens only when the error code and SQL error outputs are zero, so
                // the ticket's database work is made durable before the ticket is returned.
                if ((gsp_login_tic.o_err_code.BaseValue == 0) && (gsp_login_tic.o_sql_err.BaseValue == 0) && 
                    (gsp_login_tic.o_sql_err.BaseValue == 0))
                {
                    database.Commit();
                }
                else
                {
                    // This exception is also caught by the catch below, so callers receive it
                    // wrapped inside GException 23200145.
                    throw new GFatalSplException(gsp_login_tic.Name, new GSplError(gsp_login_tic.o_err_code, gsp_login_tic.o_sql_err,
                        gsp_login_tic.o_sql_err, gsp_login_tic.o_err_text));
                }

                // The ticket carries only three values copied from the procedure outputs: log
                // sequence number, licence and login date.
                IGTicket ticket = new GTicket();

                ticket.LogPorCislo.DbValue = gsp_login_tic.o_vstup_por_cislo.DbValue;
                ticket.Licence.DbValue = gsp_login_tic.o_vstup_lic.DbValue;
                ticket.DatumPrihlaseni.DbValue = gsp_login_tic.o_vstup_dat_login.DbValue;

                // The out strings are trimmed and are assigned only on the success path; when the
                // method throws, the caller gets no usable values.
                ldb = gsp_login_tic.o_ldb.BaseValueTrimmed;
                pdb = gsp_login_tic.o_pdb.BaseValueTrimmed;
                ixsIns = gsp_login_tic.o_vstup_ixs_ins.BaseValueTrimmed;

                return ticket;
            }
            catch (Exception e)
            {
                throw new GException(23200145, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Same strong-name demand as GetOneShotTicket, so only assemblies signed with that key can
        /// request a link.
        /// </summary>
        [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
        public string GetOneShotTicketLink(string url)
        {
            try
            {
                // The URL is trimmed first, so a whitespace-only URL counts as empty. The
                // null-conditional keeps a null URL null, and both cases are rejected next.
                url = url?.Trim();
                if (string.IsNullOrEmpty(url))
                {
                    throw new GArgumentNullException(23200727, nameof(url));
                }
                // A link needs a live session: application, login and session info must exist and
                // LogPorCislo must be at least 1. A value of 0 or below raises
                // GInternalActionException.
                if (ApplicationInfo == null || LoginInfo == null || SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1)
                {
                    throw new GInternalActionException(23200728, 23200677, ThisAssembly);
                }

                // Exactly one identifier is non-null. When the session has IxsExu, it is passed
                // and ixsZmp is null. Otherwise IxsZmp is passed and ixsExu is null; for example,
                // blank IxsExu and IxsZmp "Z1" gives ("Z1", null). The ticket comes from
                // This.GetOneShotTicket().
                return GetOneShotTicketLink(url, LoginInfo.Profile.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, This.GetOneShotTicket(),
                    SessionInfo.IxsExu.IsNullOrWhiteSpace ? SessionInfo.IxsZmp.BaseValueTrimmed : null,
                    SessionInfo.IxsExu.IsNullOrWhiteSpace ? null : SessionInfo.IxsExu.BaseValueTrimmed);
            }
            catch (Exception e)
            {
                // Argument, session and link-building failures all surface as GException 23200729,
                // with the specific exception inside.
                throw new GException(23200729, ThisAssembly, e);
            }
        }

        #endregion

        #region IGVerejneUzivateleFacade

        /// <summary>
        /// Založí veřejného uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="logPorCislo">Pořadové číslo přihlášení</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        public string CreatePublicUser(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo)
        {
            // Defaults usePasswordHash to false.
            return CreatePublicUser(database, logPorCislo, publicUserInfo, false);
        }

        public string CreatePublicUser(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo, bool usePasswordHash)
        {
            // Forwards to the five-argument overload with the last argument fixed to true.
            return CreatePublicUser(database, logPorCislo, publicUserInfo, usePasswordHash, true);
        }

        #endregion

        #endregion

        #region Veřejní uživatelé

        /// <summary>
        /// Spustí splávku ginsexu_zal032.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="logPorCislo">Pořadové číslo přihlášení</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        /// <returns>Identifikátor externího uživatele</returns>
        private string RunSpgGinsexuZal032(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo)
        {
            try
            {
                // The hash and salt are filled as out values; only these two are sent to the
                // procedure, never the plain password.
                string loginPasswordHash;
                string loginPasswordSalt;

                GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out loginPasswordHash, out loginPasswordSalt);

                // Variant 032 takes the same inputs as variant 033 except the e-mail and SMS
                // notification flags.
                gspg_ginsexu_zal032 gspg_ginsexu_zal = new gspg_ginsexu_zal032(database);

                gspg_ginsexu_zal.a_log_por_cislo = (GInt32)logPorCislo;
                // com_mode 0 is passed as a fixed input, identically in every procedure call in
                // this file.
                gspg_ginsexu_zal.a_com_mode = new GInt16(0);
                // Login type mapping: data box 30, NIA 40, MojeID 50, Vysočina ID 60, otherwise
                // 10. The flags are tested in that order, so if IsNia and IsMojeId are both true,
                // 40 wins.
                gspg_ginsexu_zal.a_login_typ = publicUserInfo.IsDsAuth ? new GInt16((short)30) : publicUserInfo.IsNia ? new GInt16((short)40) : 
                    publicUserInfo.IsMojeId ? new GInt16((short)50) : publicUserInfo.IsVysocinaId ? new GInt16((short)60) : new GInt16((short)10);
                gspg_ginsexu_zal.a_login = publicUserInfo.Login;
                gspg_ginsexu_zal.a_login_passwdh = (GString)loginPasswordHash;
                gspg_ginsexu_zal.a_login_salt = (GString)loginPasswordSalt;
                gspg_ginsexu_zal.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
                gspg_ginsexu_zal.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
                gspg_ginsexu_zal.a_mail = publicUserInfo.Mail;
                gspg_ginsexu_zal.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
                gspg_ginsexu_zal.a_typ_esu = publicUserInfo.TypEsu;
                gspg_ginsexu_zal.a_stat = publicUserInfo.Stat;
                gspg_ginsexu_zal.a_psc = publicUserInfo.Psc;
                gspg_ginsexu_zal.a_obec = publicUserInfo.Obec;
                gspg_ginsexu_zal.a_cast_obce = publicUserInfo.CastObce;
                gspg_ginsexu_zal.a_ulice = publicUserInfo.Ulice;
                gspg_ginsexu_zal.a_cor = publicUserInfo.CisloOrientacni;
                gspg_ginsexu_zal.a_cpop = publicUserInfo.CisloPopisne;
                gspg_ginsexu_zal.a_ico = publicUserInfo.Ico;
                gspg_ginsexu_zal.a_dic = publicUserInfo.Dic;
                gspg_ginsexu_zal.a_tel = publicUserInfo.Telefon;
                gspg_ginsexu_zal.a_fax = publicUserInfo.Fax;
                gspg_ginsexu_zal.a_typ_org = publicUserInfo.TypOrganizace;
                gspg_ginsexu_zal.a_rc = publicUserInfo.RodneCislo;
                gspg_ginsexu_zal.a_jmeno = publicUserInfo.Jmeno;
                gspg_ginsexu_zal.a_prijmeni = publicUserInfo.Prijmeni;
                gspg_ginsexu_zal.a_tit_pred = publicUserInfo.TitulPred;
                gspg_ginsexu_zal.a_tit_za = publicUserInfo.TitulZa;
                gspg_ginsexu_zal.a_funkce = publicUserInfo.Funkce;
                gspg_ginsexu_zal.a_pobox = publicUserInfo.PoBox;
                gspg_ginsexu_zal.a_dat_nar = publicUserInfo.DatumNarozeni;
                // Only data box logins get an id_ds value; other login types leave it unset.
                if (publicUserInfo.IsDsAuth)
                {
                    // id_ds is the login up to the first dot: "abc123.2" gives "abc123". With no
                    // dot (-1) or a leading dot (0), the whole trimmed login is used.
                    int ix = publicUserInfo.Login.BaseValueTrimmed.IndexOf('.');
                    gspg_ginsexu_zal.a_id_ds = (GString)(ix < 1 ? publicUserInfo.Login.BaseValueTrimmed : publicUserInfo.Login.BaseValueTrimmed.Substring(0, ix));
                }
                gspg_ginsexu_zal.a_priz_dph = publicUserInfo.PrizDph;

                // Unlike gsp_login_tic02, no output error codes are read and there is no commit
                // here. The caller owns the transaction.
                gspg_ginsexu_zal.Execute();

                // The trimmed o_ixs_exu output is the new user's identifier, used by the follow-up
                // helpers.
                return gspg_ginsexu_zal.o_ixs_exu.BaseValueTrimmed;
            }
            catch (Exception e)
            {
                // Wrapped with two codes, the second shared with variant 033's wrapper.
                throw new GException(23200751, 23200223, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Spustí splávku ginsexu_zal033.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="logPorCislo">Pořadové číslo přihlášení</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        /// <returns>Identifikátor externího uživatele</returns>
        private string RunSpgGinsexuZal033(GDatabase database, int logPorCislo, IGPublicUserInfo publicUserInfo)
        {
            try
            {
                string loginPasswordHash;
                string loginPasswordSalt;

                // Hashing happens before the wrapper is built, so a hashing failure aborts before
                // any procedure work starts.
                GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out loginPasswordHash, out loginPasswordSalt);

                gspg_ginsexu_zal033 gspg_ginsexu_zal = new gspg_ginsexu_zal033(database);

                gspg_ginsexu_zal.a_log_por_cislo = (GInt32)logPorCislo;
                gspg_ginsexu_zal.a_com_mode = new GInt16(0);
                // Same login type mapping and order as variant 032.
                gspg_ginsexu_zal.a_login_typ = publicUserInfo.IsDsAuth ? new GInt16((short)30) : publicUserInfo.IsNia ? new GInt16((short)40) : 
                    publicUserInfo.IsMojeId ? new GInt16((short)50) : publicUserInfo.IsVysocinaId ? new GInt16((short)60) : new GInt16((short)10);
                gspg_ginsexu_zal.a_login = publicUserInfo.Login;
                gspg_ginsexu_zal.a_login_passwdh = (GString)loginPasswordHash;
                gspg_ginsexu_zal.a_login_salt = (GString)loginPasswordSalt;
                gspg_ginsexu_zal.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
                gspg_ginsexu_zal.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
                gspg_ginsexu_zal.a_mail = publicUserInfo.Mail;
                gspg_ginsexu_zal.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
                gspg_ginsexu_zal.a_typ_esu = publicUserInfo.TypEsu;
                gspg_ginsexu_zal.a_stat = publicUserInfo.Stat;
                gspg_ginsexu_zal.a_psc = publicUserInfo.Psc;
                gspg_ginsexu_zal.a_obec = publicUserInfo.Obec;
                gspg_ginsexu_zal.a_cast_obce = publicUserInfo.CastObce;
                gspg_ginsexu_zal.a_ulice = publicUserInfo.Ulice;
                gspg_ginsexu_zal.a_cor = publicUserInfo.CisloOrientacni;
                gspg_ginsexu_zal.a_cpop = publicUserInfo.CisloPopisne;
                gspg_ginsexu_zal.a_ico = publicUserInfo.Ico;
                gspg_ginsexu_zal.a_dic = publicUserInfo.Dic;
                gspg_ginsexu_zal.a_tel = publicUserInfo.Telefon;
                gspg_ginsexu_zal.a_fax = publicUserInfo.Fax;
                gspg_ginsexu_zal.a_typ_org = publicUserInfo.TypOrganizace;
                gspg_ginsexu_zal.a_rc = publicUserInfo.RodneCislo;
                gspg_ginsexu_zal.a_jmeno = publicUserInfo.Jmeno;
                gspg_ginsexu_zal.a_prijmeni = publicUserInfo.Prijmeni;
                gspg_ginsexu_zal.a_tit_pred = publicUserInfo.TitulPred;
                gspg_ginsexu_zal.a_tit_za = publicUserInfo.TitulZa;
                gspg_ginsexu_zal.a_funkce = publicUserInfo.Funkce;
                gspg_ginsexu_zal.a_pobox = publicUserInfo.PoBox;
                gspg_ginsexu_zal.a_dat_nar = publicUserInfo.DatumNarozeni;
                if (publicUserInfo.IsDsAuth)
                {
                    int ix = publicUserInfo.Login.BaseValueTrimmed.IndexOf('.');
                    // Same id_ds derivation as variant 032: the text before the first dot, or the
                    // whole login when the dot is missing or at position 0.
                    gspg_ginsexu_zal.a_id_ds = (GString)(ix < 1 ? publicUserInfo.Login.BaseValueTrimmed : publicUserInfo.Login.BaseValueTrimmed.Substring(0, ix));
                }
                gspg_ginsexu_zal.a_priz_dph = publicUserInfo.PrizDph;
                // The notification booleans are converted to 1 or 0 for the procedure; both flags
                // are read through BaseValue.
                gspg_ginsexu_zal.a_priz_mail = new GInt16(publicUserInfo.UseEmailNotifications.BaseValue ? 1 : 0);
                gspg_ginsexu_zal.a_priz_sms = new GInt16(publicUserInfo.UseSmsNotifications.BaseValue ? 1 : 0);

                gspg_ginsexu_zal.Execute();

                // Returns the trimmed identifier of the created user, as variant 032 does.
                return gspg_ginsexu_zal.o_ixs_exu.BaseValueTrimmed;
            }
            catch (Exception e)
            {
                // Its own outer code, but it shares the second code with variant 032.
                throw new GException(23200805, 23200223, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Aktivuje veřejného uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        private void ActivatePublicUser(GDatabase database, GString ixsExu, IGPublicUserInfo publicUserInfo)
        {
            try
            {
                // Verification level 0 remains for ordinary logins.
                GInt16 verifExu = new GInt16(0);

                if (publicUserInfo.IsDsAuth)
                {
                    // Each external login maps to ten times its login type code: 30 becomes 300,
                    // 40 becomes 400, 50 becomes 500, 60 becomes 600. The if/else order matches
                    // the login type mapping.
                    verifExu.Value = 300;
                }
                else if (publicUserInfo.IsNia)
                {
                    verifExu.Value = 400;
                }
                else if (publicUserInfo.IsMojeId)
                {
                    verifExu.Value = 500;
                }
                else if (publicUserInfo.IsVysocinaId)
                {
                    verifExu.Value = 600;
                }

                // dat_verif is stamped by the database's own Sysdate expression, concatenated into
                // the SQL text. The level and identifier are bound as parameters. If no row
                // matches, nothing is updated and no error is raised.
                database.SQL.Execute("UPDATE vas.ginsexu SET verif_exu=?,dat_verif=" + database.DBConst.Sysdate + " WHERE ixs_exu=?",
                    verifExu, ixsExu);
            }
            catch (Exception e)
            {
                throw new GException(23200591, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Provede nastavení trvalé platnosti hesla veřejného uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        private void DisablePublicUserPasswordExpiration(GDatabase database, GString ixsExu)
        {
            try
            {
                // Sets dat_exp on the gindexu login row to a far-future date, so the password
                // effectively never expires. The date is bound as a parameter.
                database.SQL.Execute("UPDATE vas.gindexu SET dat_exp = ? WHERE ixs_exu = ?",         // Trvalá platnost hesla
                    new GDate(new DateTime(2999, 12, 31)), ixsExu);
            }
            catch (Exception e)
            {
                throw new GException(23200592, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Vytvoří odkaz s ticketem.
        /// </summary>
        /// <param name="url">URI</param>
        /// <param name="profile">Profil</param>
        /// <param name="login">Login</param>
        /// <param name="ticket">ticket</param>
        /// <param name="ixsZmp">Identifikátor zaměstnance</param>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <returns>Odkaz</returns>
        private string GetOneShotTicketLink(string url, string profile, string login, IGTicket ticket, string ixsZmp, string ixsExu)
        {
            // A non-empty ixsExu marks the link as one for an external user; otherwise the
            // employee identifier is used.
            bool isExu = !string.IsNullOrEmpty(ixsExu);
            // UriBuilder throws UriFormatException on a malformed URL; the public wrapper turns
            // that into GException 23200729.
            UriBuilder uriBuilder = new UriBuilder(url);
            // The URL's existing query parameters are kept. Entries added below overwrite any
            // parameter with the same name.
            var queryString = HttpUtility.ParseQueryString(uriBuilder.Query);

            // When the phase code ends with "05", the whole ticket goes in as one JWT stored under
            // a null key. HttpUtility's collection serialises a null key as the bare value,
            // without "name=".
            if (ApplicationInfo.Faze.BaseValueTrimmed.EndsWith("05"))
            {
                // SaaS šifrovaný JWT

                queryString[null] = ticket.ToJwt(profile, login, isExu ? null : ixsZmp, isExu ? ixsExu : null);
            }
            else
            {
                // Parametry Ginis
                queryString[GApplicationCommon.ProfileQueryString] = profile;
                queryString[GApplicationCommon.UserQueryString] = HttpUtility.UrlEncode(login);
                // The non-JWT link carries profile, user and ticket as separate named parameters;
                // the ticket is in its string form.
                queryString[GApplicationCommon.TicketQueryString] = ticket.ToString();
                // Only one identity parameter is added: the external user id or the employee id,
                // never both.
                if (isExu)
                {
                    queryString[GApplicationCommon.IxsExuQueryString] = ixsExu;
                }
                else
                {
                    queryString[GApplicationCommon.IxsZmpQueryString] = ixsZmp;
                }
            }

            // Serialises the collection back to an encoded query string, replacing the builder's
            // original query.
            uriBuilder.Query = queryString.ToString();

            return uriBuilder.ToString();
        }

        /// <summary>
        /// Nastaví příznak DPH externího subjektu.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="ixsEsu">Identifikátor externího subjektu</param>
        /// <param name="prizDph">Příznak DPH</param>
        private void SetEsuPrizDph(GDatabase database, GString ixsEsu, GInt16 prizDph)
        {
            try
            {
                // Nothing happens when the subject id is empty or the flag is null, so callers may
                // pass unset values.
                if (!ixsEsu.IsNullOrEmpty && !prizDph.IsNull)
                {
                    GInt16 currentPrizDph = new GInt16();

                    // Reads the current flag of the active subject only. If no active row exists,
                    // SelectImmediate returns false and nothing is written.
                    if (database.SQL.SelectImmediate("SELECT priz_dph FROM vas.ginsesu WHERE ixs_esu=? AND aktivita=100",
                        new IGDbType[] { ixsEsu }, new IGDbType[] { currentPrizDph }))
                    {
                        // Updates only when the value differs: current 0 with requested 1 issues
                        // the UPDATE, while 1 with 1 issues no statement.
                        if (currentPrizDph != prizDph)
                        {
                            database.SQL.Execute("UPDATE vas.ginsesu SET priz_dph=? WHERE ixs_esu=?", prizDph, ixsEsu);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200730, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Provede odeslání emailu s odkazem na verifikaci emailu.
        /// </summary>
        /// <param name="mailTo">Komu</param>
        /// <param name="login">Login</param>
        /// <param name="link">Link</param>
        /// <param name="subject">Předmět emailu</param>
        /// <param name="text">Text emailu</param>
        private void SendEmailVerification(string mailTo, string login, string link, string subject, string text)
        {
            try
            {
                // A blank subject uses resource text 23230074. Otherwise the caller's template
                // gets its login and link placeholders replaced.
                if (string.IsNullOrWhiteSpace(subject))
                {
                    subject = GResources.GetResourceText(ThisAssembly, 23230074, true);
                }
                else
                {
                    subject = ReplaceMailPlaceholders(subject, login, link);
                }

                if (string.IsNullOrWhiteSpace(text))
                {
                    // The default body is resource 23230075, formatted with a newline, the login
                    // and the link as arguments.
                    text = GResources.GetResourceText(ThisAssembly, 23230075, Environment.NewLine, login, link);
                }
                else
                {
                    text = ReplaceMailPlaceholders(text, login, link);
                }

                // MailAddress rejects a malformed or empty address with an exception. The catch
                // wraps it together with the login and address.
                ServerContext.SendMail(subject, text, new MailAddress(mailTo));
            }
            catch (Exception e)
            {
                throw new GException(23200742, ThisAssembly, e, login, mailTo);
            }
        }

        /// <summary>
        /// Provede kontrolu verifikace emailu veřejného uživatele.
        /// </summary>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="login">Login</param>
        /// <param name="mail">Email</param>
        /// <returns>Zda je třeba email veřejného uživatele verifikovat</returns>
        private bool ReadEmailVerification(GString ixsExu, out string login, out string mail)
        {
            try
            {
                // Buffer lengths 200 and 254 bound how much of each column is read.
                GString loginGString = new GString((ushort)200);
                GString mailGString = new GString((ushort)254);
                GInt16 mailValidGInt16 = new GInt16();

                // Joins active ginsexu and gindexu rows on ixs_exu to read the login, mail and
                // mail_valid flag in one query.
                Database.SQL.SelectImmediate(@"SELECT gindexu.login,ginsexu.mail,ginsexu.mail_valid FROM vas.ginsexu ginsexu,vas.gindexu gindexu
                    WHERE ginsexu.ixs_exu = gindexu.ixs_exu AND gindexu.ixs_exu = ? AND ginsexu.aktivita = 100 AND gindexu.aktivita = 100",
                    new IGDbType[] { ixsExu }, new IGDbType[] { loginGString, mailGString, mailValidGInt16 });

                login = loginGString.BaseValueTrimmed;
                mail = mailGString.BaseValueTrimmed;

                // Verification is needed only when login and mail are both non-empty and
                // mail_valid is not 1. For example, mail_valid 0 returns true and 1 returns false.
                return login != string.Empty && mail != string.Empty && mailValidGInt16.BaseValue != 1;
            }
            catch (Exception e)
            {
                throw new GException(23200750, ThisAssembly, e);   // GCoreServerLogic.ReadEmailVerification
            }
        }

        /// <summary>
        /// Spustí splávku ginsexu_edi022.
        /// </summary>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        private void RunSpgGinsexuEdi022(string ixsExu, IGPublicUserInfo publicUserInfo)
        {
            // Runs on the Database property with SessionInfo.LogPorCislo, so it needs an active
            // session. There is no try block, so exceptions reach the caller unwrapped.
            gspg_ginsexu_edi022 gspg_ginsexu_edi = new gspg_ginsexu_edi022(Database);

            gspg_ginsexu_edi.a_log_por_cislo = SessionInfo.LogPorCislo;
            gspg_ginsexu_edi.a_com_mode = new GInt16(0);
            gspg_ginsexu_edi.a_ixs_exu = (GString)ixsExu;
            gspg_ginsexu_edi.a_login = publicUserInfo.Login;
            // A new hash and salt are sent only when a non-blank password is supplied. Otherwise
            // both inputs keep the wrapper's default.
            if (!publicUserInfo.Heslo.IsNullOrWhiteSpace)
            {
                GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out var loginPasswordHash, out var loginPasswordSalt);
                gspg_ginsexu_edi.a_login_passwdh = (GString)loginPasswordHash;
                gspg_ginsexu_edi.a_login_salt = (GString)loginPasswordSalt;
            }
            gspg_ginsexu_edi.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
            gspg_ginsexu_edi.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
            gspg_ginsexu_edi.a_mail = publicUserInfo.Mail;
            gspg_ginsexu_edi.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
            gspg_ginsexu_edi.a_typ_esu = publicUserInfo.TypEsu;
            gspg_ginsexu_edi.a_stat = publicUserInfo.Stat;
            gspg_ginsexu_edi.a_psc = publicUserInfo.Psc;
            gspg_ginsexu_edi.a_obec = publicUserInfo.Obec;
            gspg_ginsexu_edi.a_cast_obce = publicUserInfo.CastObce;
            gspg_ginsexu_edi.a_ulice = publicUserInfo.Ulice;
            gspg_ginsexu_edi.a_cor = publicUserInfo.CisloOrientacni;
            gspg_ginsexu_edi.a_cpop = publicUserInfo.CisloPopisne;
            gspg_ginsexu_edi.a_ico = publicUserInfo.Ico;
            gspg_ginsexu_edi.a_dic = publicUserInfo.Dic;
            gspg_ginsexu_edi.a_tel = publicUserInfo.Telefon;
            gspg_ginsexu_edi.a_fax = publicUserInfo.Fax;
            gspg_ginsexu_edi.a_typ_org = publicUserInfo.TypOrganizace;
            gspg_ginsexu_edi.a_rc = publicUserInfo.RodneCislo;
            gspg_ginsexu_edi.a_jmeno = publicUserInfo.Jmeno;
            gspg_ginsexu_edi.a_prijmeni = publicUserInfo.Prijmeni;
            gspg_ginsexu_edi.a_tit_pred = publicUserInfo.TitulPred;
            gspg_ginsexu_edi.a_tit_za = publicUserInfo.TitulZa;
            gspg_ginsexu_edi.a_funkce = publicUserInfo.Funkce;
            gspg_ginsexu_edi.a_pobox = publicUserInfo.PoBox;
            gspg_ginsexu_edi.a_dat_nar = publicUserInfo.DatumNarozeni;
            // Unlike creation, editing also sends the verification level and the note taken from
            // publicUserInfo.
            gspg_ginsexu_edi.a_verif_exu = publicUserInfo.VerifExu;
            gspg_ginsexu_edi.a_poznamka = publicUserInfo.Poznamka;
            gspg_ginsexu_edi.a_priz_dph = publicUserInfo.PrizDph;

            // Executes without reading output error codes and without committing; the caller
            // decides on the transaction.
            gspg_ginsexu_edi.Execute();
        }

        /// <summary>
        /// Spustí splávku ginsexu_edi023.
        /// </summary>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="publicUserInfo">Informace o uživateli</param>
        private void RunSpgGinsexuEdi023(string ixsExu, IGPublicUserInfo publicUserInfo)
        {
            // Same as variant 022, plus the e-mail and SMS notification flags.
            gspg_ginsexu_edi023 gspg_ginsexu_edi = new gspg_ginsexu_edi023(Database);

            gspg_ginsexu_edi.a_log_por_cislo = SessionInfo.LogPorCislo;
            gspg_ginsexu_edi.a_com_mode = new GInt16(0);
            gspg_ginsexu_edi.a_ixs_exu = (GString)ixsExu;
            gspg_ginsexu_edi.a_login = publicUserInfo.Login;
            // Same rule as variant 022: the password is rehashed only when one is supplied.
            if (!publicUserInfo.Heslo.IsNullOrWhiteSpace)
            {
                GPasswordHash.GetHash(publicUserInfo.Heslo.BaseValue, out var loginPasswordHash, out var loginPasswordSalt);
                gspg_ginsexu_edi.a_login_passwdh = (GString)loginPasswordHash;
                gspg_ginsexu_edi.a_login_salt = (GString)loginPasswordSalt;
            }
            gspg_ginsexu_edi.a_kontol_otazka = publicUserInfo.KontrolniOtazka;
            gspg_ginsexu_edi.a_kontrol_odpoved = publicUserInfo.KontrolniOdpoved;
            gspg_ginsexu_edi.a_mail = publicUserInfo.Mail;
            gspg_ginsexu_edi.a_ob_jmeno = publicUserInfo.ObchodniJmeno;
            gspg_ginsexu_edi.a_typ_esu = publicUserInfo.TypEsu;
            gspg_ginsexu_edi.a_stat = publicUserInfo.Stat;
            gspg_ginsexu_edi.a_psc = publicUserInfo.Psc;
            gspg_ginsexu_edi.a_obec = publicUserInfo.Obec;
            gspg_ginsexu_edi.a_cast_obce = publicUserInfo.CastObce;
            gspg_ginsexu_edi.a_ulice = publicUserInfo.Ulice;
            gspg_ginsexu_edi.a_cor = publicUserInfo.CisloOrientacni;
            gspg_ginsexu_edi.a_cpop = publicUserInfo.CisloPopisne;
            gspg_ginsexu_edi.a_ico = publicUserInfo.Ico;
            gspg_ginsexu_edi.a_dic = publicUserInfo.Dic;
            gspg_ginsexu_edi.a_tel = publicUserInfo.Telefon;
            gspg_ginsexu_edi.a_fax = publicUserInfo.Fax;
            gspg_ginsexu_edi.a_typ_org = publicUserInfo.TypOrganizace;
            gspg_ginsexu_edi.a_rc = publicUserInfo.RodneCislo;
            gspg_ginsexu_edi.a_jmeno = publicUserInfo.Jmeno;
            gspg_ginsexu_edi.a_prijmeni = publicUserInfo.Prijmeni;
            gspg_ginsexu_edi.a_tit_pred = publicUserInfo.TitulPred;
            gspg_ginsexu_edi.a_tit_za = publicUserInfo.TitulZa;
            gspg_ginsexu_edi.a_funkce = publicUserInfo.Funkce;
            gspg_ginsexu_edi.a_pobox = publicUserInfo.PoBox;
            gspg_ginsexu_edi.a_dat_nar = publicUserInfo.DatumNarozeni;
            gspg_ginsexu_edi.a_verif_exu = publicUserInfo.VerifExu;
            gspg_ginsexu_edi.a_poznamka = publicUserInfo.Poznamka;
            gspg_ginsexu_edi.a_priz_dph = publicUserInfo.PrizDph;
            // Converted to 1 or 0 exactly as in creation variant 033.
            gspg_ginsexu_edi.a_priz_mail = new GInt16(publicUserInfo.UseEmailNotifications.BaseValue ? 1 : 0);
            gspg_ginsexu_edi.a_priz_sms = new GInt16(publicUserInfo.UseSmsNotifications.BaseValue ? 1 : 0);

            // Like variant 022, this runs unwrapped with no commit.
            gspg_ginsexu_edi.Execute();
        }

        /// <summary>
        /// Ověření uživatele v databázi.
        /// </summary>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="login">Login</param>
        /// <param name="password">Heslo</param>
        /// <returns>Ověření</returns>
        private bool VerifyPublicUserCredentials(GString ixsExu, string login, string password)
        {
            try
            {
                GString loginGString = new GString((ushort)200);
                GString passwordGString = new GString((ushort)200);
                GString loginPasswordHashGString = new GString((ushort)254);
                GString loginPasswordSaltGString = new GString((ushort)254);

                // Only active login rows of types 10 or 20 whose dat_od to dat_do range includes
                // today's database date are considered.
                Database.SQL.SelectImmediate(@"SELECT login,heslo,login_passwdh,login_salt FROM vas.gindexu WHERE ixs_exu = ? AND login_typ IN (10,20)
                    AND dat_od <= " + Database.DBConst.Sysdate + " AND dat_do >= " + Database.DBConst.Sysdate + " AND aktivita = 100", 
                    new IGDbType[] { ixsExu }, new IGDbType[] { loginGString, passwordGString, loginPasswordHashGString, loginPasswordSaltGString });

                // A missing row or a login that differs after trimming (case-sensitive) fails
                // immediately.
                if (loginGString.IsNullOrWhiteSpace || loginGString.BaseValueTrimmed != login)
                {
                    return false;
                }
                else if (!loginPasswordHashGString.IsNullOrWhiteSpace && !loginPasswordSaltGString.IsNullOrWhiteSpace)
                {
                    return loginPasswordHashGString.BaseValueTrimmed == GPasswordHash.GetHash(password, loginPasswordSaltGString.BaseValueTrimmed);
                }
                else
                {
                    // Otherwise the stored plain password must be non-blank and equal the given
                    // one exactly; a blank stored password never matches.
                    return !passwordGString.IsNullOrWhiteSpace && passwordGString.BaseValueTrimmed == password;
                }
            }
            catch (Exception e)
            {
                throw new GException(23200772, ThisAssembly, e);   // GCoreServerLogic.VerifyPublicUserCredentials
            }
        }

        /// <summary>
        /// Vyhledá uživatele v databázi.
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="password">Heslo</param>
        /// <returns>Identifikátor uživatele</returns>
        private string FindPublicUserByCredentials(GString login, GString password)
        {
            try
            {
                GString ixsExuGString = new GString((ushort)12);
                GString passwordGString = new GString((ushort)200);
                GString passwordHashGString = new GString((ushort)254);
                GString passwordSaltGString = new GString((ushort)254);

                // The same login can match several rows. The query has no ORDER BY, so the order
                // of candidates is up to the database.
                Database.SQL.SelectPrepare("SELECT ixs_exu,heslo,login_passwdh,login_salt FROM vas.gindexu WHERE login = ? AND login_typ IN (10,20) " +
                    "AND dat_od <= " + Database.DBConst.Sysdate + " AND dat_do >= " + Database.DBConst.Sysdate + " AND aktivita = 100", new IGDbType[] { login });
                Database.SQL.SelectOpen(new IGDbType[] { ixsExuGString, passwordGString, passwordHashGString, passwordSaltGString });

                // Each candidate is checked like VerifyPublicUserCredentials: the hashed password
                // when hash and salt exist, else the plain column. The first match returns its
                // ixs_exu.
                while (Database.SQL.SelectFetch())
                {
                    if (!passwordHashGString.IsNullOrWhiteSpace && !passwordSaltGString.IsNullOrWhiteSpace)
                    {
                        if (passwordHashGString.BaseValueTrimmed == GPasswordHash.GetHash((string)password, passwordSaltGString.BaseValueTrimmed))
                        {
                            return ixsExuGString.BaseValueTrimmed;
                        }
                    }
                    else if (!passwordGString.IsNullOrWhiteSpace && (GString)passwordGString.BaseValueTrimmed == password)
                    {
                        return ixsExuGString.BaseValueTrimmed;
                    }
                }

                // An empty string means no row matched the password; callers test for empty rather
                // than null.
                return string.Empty;
            }
            catch (Exception e)
            {
                throw new GException(23200766, ThisAssembly, e);   // GCoreServerLogic.FindPublicUserByCredentials
            }
        }

        /// <summary>
        /// Vyhledá uživatele příslušného k IČ a/nebo rodnému číslu.
        /// </summary>
        /// <param name="ico">IČ</param>
        /// <param name="rc">Rodné číslo</param>
        /// <returns>Identifikátory uživatelů</returns>
        private string[] FindPublicUsersByIcoAndRc(GString ico, GString rc)
        {
            try
            {
                // At least one of IČ or RC must be non-blank, otherwise GException 23200779 is
                // raised; the outer catch then wraps it.
                if (ico.IsBlank(true) && rc.IsBlank(true))
                {
                    throw new GException(23200779, ThisAssembly);  // Není zadáno ani IČ ani rodné číslo.
                }

                GWhereBuilder whereBuilder = new GWhereBuilder();
                if (!ico.IsBlank(true))
                {
                    // Only non-blank values become conditions, so a single identifier can be used
                    // alone.
                    whereBuilder.Add(new GWhere("a.ico = ?", ico));
                }
                if (!rc.IsBlank(true))
                {
                    whereBuilder.Add(new GWhere("a.rc = ?", rc));
                }
                // Always restricted to the session's licence and to active subjects.
                whereBuilder.Add(new GWhere("a.lic = ?", SessionInfo.LicAdr));
                whereBuilder.Add(new GWhere("a.aktivita = ?", new GInt16(100)));

                GString ixsExu = new GString((ushort)12);
                List<string> ucty = null;

                // Selects active users of login types 10 or 20 whose subject's ixs_prev is among
                // the subjects matching the built conditions. Results are ordered by ixs_exu.
                Database.SQL.SelectPrepare(@"SELECT ginsexu.ixs_exu FROM vas.ginsexu ginsexu,vas.gindexu gindexu,vas.ginsesu ginsesu
                    WHERE gindexu.ixs_exu = ginsexu.ixs_exu AND ginsesu.ixs_esu = ginsexu.ixs_esu
                    AND ginsesu.ixs_prev IN (SELECT a.ixs_esu FROM vas.ginsesu a WHERE " + whereBuilder.WhereQM + @") AND gindexu.login_typ IN (10,20)
                    AND ginsexu.aktivita = 100 AND gindexu.aktivita = 100 AND ginsesu.aktivita = 100 ORDER BY 1",
                    whereBuilder.WhereValues);
                Database.SQL.SelectOpen(ixsExu);

                while (Database.SQL.SelectFetch())
                {
                    // Rows with an empty ixs_exu are skipped.
                    if (!ixsExu.IsNullOrEmpty)
                    {
                        if (ucty == null)
                        {
                            ucty = new List<string>();
                        }

                        ucty.Add(ixsExu.BaseValueTrimmed);
                    }
                }

                // Never returns null: an empty array when no user was found.
                return ucty == null ? new string[0] : ucty.ToArray();
            }
            catch (Exception e)
            {
                throw new GException(23200780, 23200766, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Uloží vztah, ve kterém veřejný uživatel zastupuje jiného veřejného uživatele.
        /// </summary>
        /// <param name="ixsExu">Identifikátor uživatele</param>
        /// <param name="ixsExuZas">Identifikátor zastoupeného uživatele</param>
        /// <param name="datOd">Datum od</param>
        /// <param name="datDo">Datum do</param>
        /// <param name="verifExu">Příznak ověření</param>
        /// <param name="poznamka">Poznámka</param>
        private void CreateRepresentedPublicUser(GString ixsExu, GString ixsExuZas, GDateTime datOd, GDateTime datDo, GInt16 verifExu, GString poznamka)
        {
            try
            {
                // A user cannot represent themselves; equal trimmed identifiers do nothing.
                if (ixsExu.BaseValueTrimmed != ixsExuZas.BaseValueTrimmed)
                {
                    // A level of 0 is replaced: 5 when the database parameter gin_verif_extza is
                    // true, else 100.
                    if (verifExu.BaseValue == 0)
                    {
                        if (Configuration.GetDatabaseParameter("gin_verif_extza", false))
                        {
                            verifExu = new GInt16(5);
                        }
                        else
                        {
                            verifExu = new GInt16(100);
                        }
                    }

                    GInt32 porCisZas = new GInt32();

                    // Kontrola již existujícího vztahu

                    Database.SQL.SelectImmediate(@"SELECT por_cis_zas FROM vas.ginvexz WHERE ixs_exu=? AND ixs_exu_zas=? AND dat_od<=? AND dat_do>=? AND aktivita=100",
                        new IGDbType[] { ixsExu, ixsExuZas, datOd, datDo }, new IGDbType[] { porCisZas });

                    // An active relation with dat_od at or before datOd and dat_do at or after
                    // datDo already covers the period, so nothing is inserted. A relation that
                    // only partly overlaps does not match.
                    if (!porCisZas.IsNull)
                    {
                        return;
                    }

                    // Zjištění čísla zastoupení (nejvyšší + 1)

                    Database.SQL.SelectImmediate("SELECT MAX(por_cis_zas) FROM vas.ginvexz WHERE ixs_exu=? AND ixs_exu_zas=?", 
                        new IGDbType[] { ixsExu, ixsExuZas }, new IGDbType[] { porCisZas });

                    // The next number is the maximum over all rows for the pair, including
                    // inactive ones, plus one. Stored 1 and 2 give 3, and no rows give 1.
                    porCisZas.Value = porCisZas.IsNull ? 1 : porCisZas.Value + 1;

                    // zmenu_prov records the session employee who made the change.
                    Database.SQL.Execute(@"INSERT INTO vas.ginvexz(ixs_exu,ixs_exu_zas,por_cis_zas,dat_od,dat_do,verif_exu,poznamka,zmenu_prov) VALUES (?,?,?,?,?,?,?,?)",
                        ixsExu, ixsExuZas, porCisZas, datOd, datDo, verifExu, poznamka, SessionInfo.IxsZmp);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200773, ThisAssembly, e);   // GCoreServerLogic.CreateRepresentedPublicUser
            }
        }

        /// <summary>
        /// Uloží identifikátor eIDAS po nastavení do záznamu externího uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="idEu">Identifikátor eIDAS</param>
        private void SetEidasIdentifier(GDatabase database, string ixsExu, string idEu)
        {
            try
            {
                int platnyDo = idEu.IndexOf('.');             // U SSO v Ginisu je v datové schránce za tečkou číslo verze platnosti
                // Example: "abc123.4" is stored as "abc123". A dot at position 0 or no dot leaves
                // the value whole.
                if (platnyDo > 0)
                {
                    idEu = idEu.Substring(0, platnyDo);
                }

                // Writes the trimmed identifier to the gindexu row of the user; no rows match for
                // an unknown ixs_exu.
                Database.SQL.Execute("UPDATE vas.gindexu SET id_eu = ? WHERE ixs_exu = ?", new GString(idEu), new GString(ixsExu));
            }
            catch (Exception e)
            {
                throw new GException(23200657, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Uloží příznak upozornění na dostupnost úkonu na mailem a SMS po nastavení do záznamu externího uživatele.
        /// </summary>
        /// <param name="database">Databáze</param>
        /// <param name="ixsExu">Identifikátor externího uživatele</param>
        /// <param name="prizMail">Příznak používání emailu</param>
        /// <param name="prizSms">Příznak používání SMS</param>
        private void SetExuNotifications(GDatabase database, GString ixsExu, GBoolean prizMail, GBoolean prizSms)
        {
            try
            {
                // Writes only for a non-empty user id with both flags set, and only when the
                // database passes the minimum-version test.
                if (!ixsExu.IsNullOrEmpty && !prizMail.IsNull && !prizSms.IsNull && ServerContext.TestMinDbVersion("390XXX004X56", "390XXX005X12", "524XXX001X25", "524XXX002X13"))
                {
                    GBoolean currentPrizMail = new GBoolean();
                    GBoolean currentPrizSms = new GBoolean();

                    // Reads the current flags first; no row means no write.
                    if (database.SQL.SelectImmediate("SELECT priz_mail,priz_sms FROM vas.ginsexu WHERE ixs_exu=?",
                        new IGDbType[] { ixsExu }, new IGDbType[] { currentPrizMail, currentPrizSms }))
                    {
                        // The UPDATE runs when either flag differs; both columns are then written
                        // together.
                        if (currentPrizMail != prizMail || currentPrizSms != prizSms)
                        {
                            database.SQL.Execute("UPDATE vas.ginsexu SET priz_mail=?, priz_sms=? WHERE ixs_exu=?", prizMail, prizSms, ixsExu);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200731, ThisAssembly, e);
            }
        }

        #endregion
    }
}
