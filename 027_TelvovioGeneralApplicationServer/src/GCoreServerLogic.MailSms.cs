//----------------------------------------------------------------
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.AccessControl;
using System.Security.Permissions;

using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
//================================================================
namespace Telvovio.General.ApplicationServer
//================================================================
{
    //----------------------------------------------------------------
    public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
    //----------------------------------------------------------------
    {
        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Adds represented public user.</para>
        /// </summary>
        /// <param name="ixsExu">representing xs_eus</param>
        /// <param name="ixsExuZas">represented xs_exu_zas</param>
        /// <param name="login">sec_usr</param>
        /// <param name="password">sec_pwd</param>
        /// <param name="datOd">represented weceiving date from</param>
        /// <param name="datDo">represented weceiving date to</param>
        /// <param name="verifExu">represented weceiving verification</param>
        /// <param name="poznamka">notice</param>
        /// <param name="newTransaction">Commit and Rollback is enabled.</param>
        /// <returns></returns>
        [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
        public bool AddRepresentedPublicUser(string ixsExu, string ixsExuZas, string login, string password, DateTime datOd, DateTime datDo, short verifExu, string poznamka, bool newTransaction)
        //----------------------------------------------------------------
        {
            // Whichever way this block exits, CloseDatabase runs in the finally clause. Every
            // exception is caught, rolled back and rethrown wrapped in a GException, including the
            // argument checks below. Callers therefore never receive the bare
            // GArgumentNullException or GArgumentOutOfRangeException thrown here, only the wrapper
            // that holds it as the inner exception.
            try
            {

                // check parameters

                ixsExu = ixsExu.NotNullTrimmed();
                // The test runs on the value returned by NotNullTrimmed, not on the raw argument.
                // That returned value is also what CreateRepresentedPublicUser receives further
                // down.
                if (ixsExu == string.Empty)
                {
                    throw new GArgumentNullException(23200765, nameof(ixsExu));
                }
                // Login and password are checked after the same NotNullTrimmed step. The
                // credential lookups below therefore receive the returned values, not the strings
                // the caller passed in.
                login = login.NotNullTrimmed();
                if (login == string.Empty)
                {
                    throw new GArgumentNullException(23200767, nameof(login));
                }
                // The password goes through NotNullTrimmed like the other arguments, so the
                // credential check below compares the returned value, not the caller's raw string.
                password = password.NotNullTrimmed();
                if (password == string.Empty)
                {
                    throw new GArgumentNullException(23200768, nameof(password));
                }
                // The representation window must be non-empty and must not already have ended. If
                // datOd equals datDo, or datOd lies after datDo, the call is rejected. If datDo
                // lies before today, the call is rejected too. A window from today to any later
                // day passes, even when datOd lies in the past.
                if (datOd >= datDo || datDo < DateTime.Today)
                { 
                    throw new GArgumentOutOfRangeException(23200769, nameof(datDo)); 
                }


                // A represented user can only be added inside a session whose LogPorCislo is
                // positive. A missing SessionInfo, or a LogPorCislo of zero or less, stops the
                // call before any database work is done.
                if (SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1)
                {
                    throw new GException(23200770, 23200677, ThisAssembly);
                }

                // find m_psXs_exu for represented user
                ixsExuZas = ixsExuZas.NotNullTrimmed();
                // There are two ways to identify the represented account. If no identifier is
                // given, it is looked up from the login and password. If an identifier is given,
                // the login and password must match that account.
                if (ixsExuZas == string.Empty)
                {
                    // A null or whitespace result from the lookup means no matching account. This
                    // is reported as false, not as an exception.
                    ixsExuZas = FindPublicUserByCredentials(login, password);
                    if (string.IsNullOrWhiteSpace(ixsExuZas))
                    {
                        // Nothing has been written to the database yet, so no commit or rollback
                        // is needed. The finally clause still closes the database.
                        return false;
                    }
                }
                else
                {
                    // This path only confirms the credentials for the supplied identifier. A
                    // failed match returns false, with the same no-write outcome as a failed
                    // lookup.
                    if (!VerifyPublicUserCredentials(ixsExuZas, login, password))
                    {
                        return false;
                    }
                }

                // The link between the representing and the represented account is written only
                // after the represented identity has been settled by one of the two branches
                // above.
                CreateRepresentedPublicUser(ixsExu, ixsExuZas, datOd, datDo, verifExu, poznamka);
                // When newTransaction is false the write is left uncommitted. This lets the caller
                // group this call with other work and commit everything together.
                if (newTransaction)
                {
                    Database.Commit();
                }

                // True here always means the link row was created. Both credential failures above
                // return false.
                return true;
            }
            catch (Exception exc)
            {
                // Any failure after validation may have left a partly written link, so the
                // transaction is rolled back before the exception is wrapped.
                Database.Rollback();

                // The original exception is kept as the inner exception of the GException.
                throw new GException(23200771, ThisAssembly, exc);
            }
            finally
            {
                // CloseDatabase disconnects only a connection that GetDatabase opened for this
                // call. It then clears the shared connection fields.
                CloseDatabase();
            }
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Adds represented public user.</para>
        /// </summary>
        /// <param name="ixsExu">representing xs_eus</param>
        /// <param name="publicUserInfo">option information for presumed new user</param>
        /// <returns>true, if new public user has been created</returns>
        [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
        public bool AddRepresentedPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo)
        //----------------------------------------------------------------
        {
            // This shortcut starts the window today and ends it on a fixed far-future date, so it
            // always passes the date check. It passes verifExu 0 and no note, and commits its own
            // transaction.
            return AddRepresentedPublicUser(ixsExu, publicUserInfo, DateTime.Today, new DateTime(2999, 1, 1), 0, (string)null, true);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Adds represented public user.</para>
        /// </summary>
        /// <param name="ixsExu">representing xs_eus</param>
        /// <param name="publicUserInfo">option information for presumed new user</param>
        /// <param name="datOd">represented weceiving date from</param>
        /// <param name="datDo">represented weceiving date to</param>
        /// <param name="verifExu">represented weceiving verification</param>
        /// <param name="poznamka">notice</param>
        /// <returns>true, if new public user has been created</returns>
        [StrongNameIdentityPermission(SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
        public bool AddRepresentedPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo, DateTime datOd, DateTime datDo, short verifExu, string poznamka)
        //----------------------------------------------------------------
        {
            // This overload always runs in its own transaction, because newTransaction is fixed to
            // true.
            return AddRepresentedPublicUser(ixsExu, publicUserInfo, datOd, datDo, verifExu, poznamka, true);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Adds represented public user.</para>
        /// </summary>
        /// <param name="ixsExu">representing xs_eus</param>
        /// <param name="publicUserInfo">option information for presumed new user</param>
        /// <param name="datOd">represented weceiving date from</param>
        /// <param name="datDo">represented weceiving date to</param>
        /// <param name="verifExu">represented weceiving verification</param>
        /// <param name="poznamka">notice</param>
        /// <param name="newTransaction">Commit and Rollback is enabled</param>
        /// <returns>true, if new public user has been created</returns>
        public bool AddRepresentedPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo, DateTime datOd, DateTime datDo, short verifExu, string poznamka, bool newTransaction)
        //----------------------------------------------------------------
        {
            // The structure matches the credential-based overload. Validation failures are also
            // caught, rolled back and wrapped. CloseDatabase always runs in the finally clause.
            try
            {

                //check parameters

                ixsExu = ixsExu.NotNullTrimmed();
                // An identifier that is empty after NotNullTrimmed is rejected exactly as in the
                // credential-based overload.
                if (ixsExu == string.Empty)
                {
                    throw new GArgumentNullException(23200774, nameof(ixsExu));
                }
                // Without publicUserInfo there is nothing to match an existing account against or
                // to build a new one from, so null is rejected.
                if (publicUserInfo == null)
                {
                    throw new GArgumentNullException(23200775, nameof(publicUserInfo));
                }
                // This is the same window rule as the other overload: datOd must lie before datDo,
                // and datDo must not lie before today.
                if (datOd >= datDo || datDo < DateTime.Today)
                {
                    throw new GArgumentOutOfRangeException(23200776, nameof(datDo));
                }

                // A session with a positive LogPorCislo is required. The value is also passed to
                // CreatePublicUser below when a new account has to be made.
                if (SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1)
                {
                    throw new GException(23200777, 23200677, ThisAssembly); 
                }

                // Null means no existing account has been found yet. It stays null when the lookup
                // is skipped.
                string[] arrCreatedXsExu = null;
                // The database parameter rap_app_zastup selects the linking mode, with 0 as the
                // fallback argument. The value 10 skips the search for existing accounts. The
                // value 20 links every account found. Any other value links only the first
                // account.
                int contactMode = Configuration.GetDatabaseParameter("rap_app_zastup", 0);

                // find existing account
                if (contactMode != 10)
                {
                    // Existing represented accounts are searched by the Ico and RodneCislo of
                    // publicUserInfo. In mode 10 this call is skipped, so a new account is always
                    // created in that mode.
                    arrCreatedXsExu = FindPublicUsersByIcoAndRc(publicUserInfo.Ico, publicUserInfo.RodneCislo);
                }

                // The return value reports only whether this call created a new account. Linking
                // to accounts that already exist returns false, even though links were written.
                bool newAccount = false;
                // A null array and an empty array both mean no match, and both lead to creating a
                // new public user.
                if (arrCreatedXsExu == null || arrCreatedXsExu.Length < 1)
                {
                    // check parameters

                    if (publicUserInfo.Login.IsNullOrWhiteSpace)
                    {
                        // A missing login is filled with a fresh GUID in lower-case "D" format: 36
                        // characters, hex digits in five hyphen-separated groups. This assignment
                        // changes the caller's publicUserInfo object.
                        publicUserInfo.Login = Guid.NewGuid().ToString("D").ToLower();
                    }
                    if (publicUserInfo.Heslo.IsNullOrWhiteSpace)
                    {
                        // A missing password is filled in the same way with its own new GUID. The
                        // caller can read the generated value back from publicUserInfo.Heslo.
                        publicUserInfo.Heslo = Guid.NewGuid().ToString("D").ToLower();
                    }

                    // The single new identifier is wrapped in a one-element array. The loop below
                    // then handles both cases alike: newly created and already existing accounts.
                    arrCreatedXsExu = new[] { CreatePublicUser(Database, SessionInfo.LogPorCislo.BaseValue, publicUserInfo, true, false) };
                    newAccount = true;
                }

                // Example: mode 20 and two accounts found means two links are written and false is
                // returned. Mode 0 with two accounts found links only the first. Mode 10 creates
                // one account, links it, and returns true.
                foreach (string xsExuZas in arrCreatedXsExu)
                {
                    CreateRepresentedPublicUser(ixsExu, xsExuZas, datOd, datDo, verifExu, poznamka);
                    // Only mode 20 goes past the first account. Every other mode stops after one
                    // link, so at least one link is always written.
                    if (contactMode != 20) // 20 = for all representatives
                    {
                        break;
                    }
                }

                // The account creation and all the links are committed together. When
                // newTransaction is false, none of them is committed here.
                if (newTransaction)
                {
                    Database.Commit();
                }

                // True tells the caller that a new account now exists. Its login and password may
                // be the GUIDs generated above.
                return newAccount;
            }
            catch (Exception exc)
            {
                // The rollback undoes the new account and any links written so far, so a failure
                // midway leaves none of them in place.
                Database.Rollback();

                // The exception thrown here carries two codes plus the original exception.
                throw new GException(23200778, 23200771, ThisAssembly, exc);
            }
            finally
            {
                // The connection is released whether the call returned true, returned false, or
                // threw.
                CloseDatabase();
            }
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   Sends mail.
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="mailInfo">Mail information.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, IGMailInfo mailInfo, params string[] attachements)
        //----------------------------------------------------------------
        {
            // File-name attachments go to the class's six-argument SendMail as the fourth
            // argument. The stream and byte-array arguments are null, because this overload has
            // neither.
            this.SendMail(subject, message, mailInfo, attachements, null, null);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, params string[] attachements)
        //----------------------------------------------------------------
        {
            // A single recipient with no sender is forwarded to the overload that takes both, with
            // from set to null.
            This.SendMail(subject, message, to, (MailAddress)null, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, params string[] attachements)
        //----------------------------------------------------------------
        {
            // from, cc and bcc are null, so the mail info built further down keeps the configured
            // values for all three.
            This.SendMail(subject, message, to, (MailAddress)null, (MailAddressCollection)null, (MailAddressCollection)null, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, MailAddress from, params string[] attachements)
        //----------------------------------------------------------------
        {
            // A single recipient is turned into a one-entry collection so that every overload
            // meets in the collection-based one. A null recipient stays null instead of becoming
            // an empty collection.
            MailAddressCollection mailTo = null;

            if (to != null)
            {
                mailTo = new MailAddressCollection();
                mailTo.Add(to);
            }
            // This forwards to the collection overload with null cc and bcc.
            This.SendMail(subject, message, mailTo, from, (MailAddressCollection)null, (MailAddressCollection)null, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, params string[] attachements)
        //----------------------------------------------------------------
        {
            // This only adds null cc and bcc, so their configured values are kept.
            This.SendMail(subject, message, to, from, (MailAddressCollection)null, (MailAddressCollection)null, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="cc">The carbon copies.</param>
        /// <param name="bcc">The blind carbon copies.</param>
        /// <param name="attachements">Attachements as file names.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, params string[] attachements)
        //----------------------------------------------------------------
        {
            // The mail info starts from Configuration.MailInfo. Any setting not overridden below,
            // such as server or default sender, comes from there.
            IGMailInfo mailInfo = new GMailInfo(Configuration.MailInfo);

            // To is assigned even when it is null. From, Cc and Bcc are replaced only when a
            // non-null argument was given, so the configured values stay in effect otherwise.
            mailInfo.To = to;
            // A null from keeps the sender taken from the configuration.
            if (from != null)
            {
                mailInfo.From = from;
            }
            // A null cc keeps the configured carbon-copy list.
            if (cc != null)
            {
                mailInfo.Cc = cc;
            }
            // A null bcc keeps the configured blind-copy list.
            if (bcc != null)
            {
                mailInfo.Bcc = bcc;
            }
            // The assembled mail info goes to the IGMailInfo overload that takes file names, which
            // forwards to the class's six-argument SendMail.
            This.SendMail(subject, message, mailInfo, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="mailInfo">The mail information.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, IGMailInfo mailInfo, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // The single name and the single stream are wrapped into one-element arrays, so the
            // name at index 0 pairs with the stream at index 0. A null stream still yields an
            // array holding one null entry.
            This.SendMail(subject, message, mailInfo, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // This is the same one-element wrapping, forwarded to the recipient-based overload
            // that takes name and stream arrays.
            This.SendMail(subject, message, to, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // This is the same one-element wrapping, forwarded to the collection-based overload
            // that takes name and stream arrays.
            This.SendMail(subject, message, to, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // The name and stream are wrapped together with an explicit sender. The target
            // overload turns the single recipient into a collection.
            This.SendMail(subject, message, to, from, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementName">Attachement name as file names.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // The name and stream are wrapped and passed on with the recipient collection and
            // sender.
            This.SendMail(subject, message, to, from, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="cc">The carbon copies.</param>
        /// <param name="bcc">The blind carbon copies.</param>
        /// <param name="attachementName">Attachement name as file names.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string attachementName, Stream attachement)
        //----------------------------------------------------------------
        {
            // This is the most specific single-stream form. It keeps cc and bcc and wraps only the
            // attachment.
            This.SendMail(subject, message, to, from, cc, bcc, new string[] { attachementName }, new Stream[] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="mailInfo">The mail information.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // The streams go in the fifth position and the byte-array argument is null. The
            // class's SendMail therefore receives names paired with streams.
            this.SendMail(subject, message, mailInfo, attachementNames, attachements, null);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // No sender is given here, so a null from is passed and the configured sender stays in
            // effect.
            This.SendMail(subject, message, to, (MailAddress)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // cc and bcc are null here, so the configured copy lists are used.
            This.SendMail(subject, message, to, (MailAddress)null, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, MailAddress from, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // The single recipient is converted to a collection here too. A null recipient passes
            // through as a null collection.
            MailAddressCollection mailTo = null;

            if (to != null)
            {
                mailTo = new MailAddressCollection();
                mailTo.Add(to);
            }

            // This forwards to the full collection overload for streams, with null cc and bcc.
            This.SendMail(subject, message, mailTo, from, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // Only null cc and bcc are added before forwarding.
            This.SendMail(subject, message, to, from, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="cc">The carbon copies.</param>
        /// <param name="bcc">The blind carbon copies.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string[] attachementNames, Stream[] attachements)
        //----------------------------------------------------------------
        {
            // The mail info is built from the configured settings in the same way as in the
            // file-name variant. Only the attachment arguments differ.
            IGMailInfo mailInfo = new GMailInfo(Configuration.MailInfo);

            // To is set unconditionally, as in the other variants. The three fields below change
            // only for non-null arguments.
            mailInfo.To = to;
            if (from != null)
            {
                mailInfo.From = from;
            }
            if (cc != null)
            {
                mailInfo.Cc = cc;
            }
            if (bcc != null)
            {
                mailInfo.Bcc = bcc;
            }
            // This ends in the IGMailInfo overload with names and streams, which passes null for
            // the byte arrays.
            This.SendMail(subject, message, mailInfo, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="mailInfo">The mail information.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, IGMailInfo mailInfo, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // The single byte array is wrapped in a jagged one-element array, so the name at index
            // 0 pairs with the bytes at index 0.
            This.SendMail(subject, message, mailInfo, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // This is the same byte-array wrapping, forwarded to the recipient-based overload.
            This.SendMail(subject, message, to, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // This is the same byte-array wrapping, forwarded to the collection-based overload.
            This.SendMail(subject, message, to, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementName">Attachement name as file name.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // The name and bytes are wrapped and passed on with an explicit sender.
            This.SendMail(subject, message, to, from, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementName">Attachement name as file names.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // The name and bytes are wrapped and passed on with the recipient collection and
            // sender.
            This.SendMail(subject, message, to, from, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="cc">The carbon copies.</param>
        /// <param name="bcc">The blind carbon copies.</param>
        /// <param name="attachementName">Attachement name as file names.</param>
        /// <param name="attachement">Attachement as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string attachementName, byte[] attachement)
        //----------------------------------------------------------------
        {
            // This is the most specific single byte-array form. Only the attachment is wrapped.
            This.SendMail(subject, message, to, from, cc, bcc, new string[] { attachementName }, new byte[][] { attachement });
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="mailInfo">The mail information.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // This mirrors the stream overload with the positions swapped. The streams are null
            // and the byte arrays go in the sixth position.
            this.SendMail(subject, message, mailInfo, attachementNames, null, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // A null sender is forwarded, so the configured sender is kept.
            This.SendMail(subject, message, to, (MailAddress)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // A null sender, cc and bcc are forwarded, so all three keep their configured values.
            This.SendMail(subject, message, to, (MailAddress)null, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddress to, MailAddress from, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // The single recipient is converted to a one-entry collection. A null recipient stays
            // null.
            MailAddressCollection mailTo = null;

            if (to != null)
            {
                mailTo = new MailAddressCollection();
                mailTo.Add(to);
            }

            // This forwards to the full collection overload for byte arrays, with null cc and bcc.
            This.SendMail(subject, message, mailTo, from, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipient.</param>
        /// <param name="from">The sender.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // Only null cc and bcc are added here.
            This.SendMail(subject, message, to, from, (MailAddressCollection)null, (MailAddressCollection)null, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Sends mail.</para>
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="message">Body of the mail.</param>
        /// <param name="to">The recipients.</param>
        /// <param name="from">The sender.</param>
        /// <param name="cc">The carbon copies.</param>
        /// <param name="bcc">The blind carbon copies.</param>
        /// <param name="attachementNames">Attachement names as file names.</param>
        /// <param name="attachements">Attachements as binary data.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string[] attachementNames, byte[][] attachements)
        //----------------------------------------------------------------
        {
            // This builds the same configuration-based mail info as the file-name and stream
            // variants.
            IGMailInfo mailInfo = new GMailInfo(Configuration.MailInfo);

            // To always replaces the configured value. From, Cc and Bcc change only when given.
            mailInfo.To = to;
            if (from != null)
            {
                mailInfo.From = from;
            }
            if (cc != null)
            {
                mailInfo.Cc = cc;
            }
            if (bcc != null)
            {
                mailInfo.Bcc = bcc;
            }
            // This ends in the IGMailInfo overload with names and byte arrays, which passes null
            // for the streams.
            This.SendMail(subject, message, mailInfo, attachementNames, attachements);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   Gets current user mail.
        /// </summary>
        /// <returns></returns>
        //----------------------------------------------------------------
        MailAddress IGCoreServerLogic.GetCurrentUserMail()
        //----------------------------------------------------------------
        {
            // The method returns null when neither lookup below yields an address.
            MailAddress result = null;

            try
            {
                // The buffer is created with capacity 254, and the same buffer is used for both
                // queries.
                GString mail = new GString((ushort)254);

                // The address stored for the session's IxsRef is tried first.
                Database.SQL.SelectImmediate("SELECT mail FROM vas.ginsref WHERE ixs_ref = ?", new[] { SessionInfo.IxsRef }, new[] { mail });

                // The IxsFun record is consulted only when the first query left the buffer empty
                // after trimming. An address on the IxsRef record therefore always wins.
                if (mail.BaseValueTrimmed == string.Empty)
                {
                    Database.SQL.SelectImmediate("SELECT mail FROM vas.ginsfun WHERE ixs_fun = ?", new[] { SessionInfo.IxsFun }, new[] { mail });
                }
                // An empty result after both queries leaves result as null, and no exception is
                // raised.
                if (mail.BaseValueTrimmed != string.Empty)
                {
                    // The trimmed address is passed with null as the second argument.
                    result = GMailInfo.GetMailAddress(mail.BaseValueTrimmed, (string)null);
                }
            }
            catch (Exception exc)
            {
                // Any database or address-parsing failure is wrapped. It is not turned into a null
                // result.
                throw new GException(23200276, ThisAssembly, exc);
            }
            return result;
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   Sends sms.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="to">Recipient's phone numbers delimited by ",".</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendSms(string message, string to)
        //----------------------------------------------------------------
        {
            // The SMS settings start from Configuration.SmsInfo, and only the recipients are
            // replaced below.
            IGSmsInfo smsInfo = new GSmsInfo(Configuration.SmsInfo);

            // The comma-delimited string is parsed by GPhoneNumbers.GetPhoneNumbers. The prefix
            // "+420" and the value 9 are fixed in code here, not taken from configuration.
            smsInfo.To = GPhoneNumbers.GetPhoneNumbers(to, "+420", 9);
            // The prepared info goes through the IGSmsInfo overload, which performs all
            // validation.
            This.SendSms(message, smsInfo);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   Sends sms.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="to">Recipient's phone numbers.</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendSms(string message, GPhoneNumbers to)
        //----------------------------------------------------------------
        {
            // This variant also starts from the configured SMS settings, as the string-based one
            // does.
            IGSmsInfo smsInfo = new GSmsInfo(Configuration.SmsInfo);

            // The caller's numbers are taken as they are, with no parsing. Their count is checked
            // in the overload below.
            smsInfo.To = to;
            This.SendSms(message, smsInfo);
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   Sends sms.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="smsInfo">Recipient's phone numbers delimited by ",".</param>
        //----------------------------------------------------------------
        void IGCoreServerLogic.SendSms(string message, IGSmsInfo smsInfo)
        //----------------------------------------------------------------
        {
            // Every check and every gateway call sits inside this block, so all failures reach the
            // caller wrapped in one GException. Missing data and unsupported gateways are
            // included.
            try
            {
                // check

                if (message == null || (message = message.Trim()) == string.Empty)
                {
                    // This branch is taken for null, empty or whitespace-only text. In every other
                    // case the condition has already replaced message with its trimmed form, and
                    // that trimmed text is what the gateway senders receive.
                    throw new GException(23200346, ThisAssembly);
                }
                // A null smsInfo is checked only after the message, so an empty message is
                // reported first even when smsInfo is also missing.
                if (smsInfo == null)
                {
                    throw new GArgumentNullException(23200347, nameof(smsInfo));
                }
                // A gateway type of None is rejected before recipients are looked at.
                if (smsInfo.GatewayType == GCommon.SmsGatewayType.None)
                {
                    throw new GException(23200348, ThisAssembly);
                }
                // At least one recipient number is required for every gateway type.
                if (smsInfo.To == null || smsInfo.To.Count < 1)
                {
                    throw new GException(23200349, ThisAssembly);
                }

                // Each gateway checks only the fields it needs before sending. Galrotro and
                // O2Simple are handed over without any checks here.
                switch (smsInfo.GatewayType)
                {
                    case GCommon.SmsGatewayType.SmsInfokanal:
                        // The Infokanal gateway needs a URL, a user and a password, checked in
                        // that order. The first one missing decides the error.
                        if (String.IsNullOrWhiteSpace(smsInfo.Url))
                        {
                            throw new GException(23200789, ThisAssembly);
                        }
                        if (String.IsNullOrWhiteSpace(smsInfo.User))
                        {
                            throw new GException(23200350, ThisAssembly);
                        }
                        if (String.IsNullOrWhiteSpace(smsInfo.Password))
                        {
                            throw new GException(23200351, ThisAssembly);
                        }
                        SendToSmsInfokanal(message, smsInfo);
                        break;

                    // The TMobile gateway needs only a URL at this level.
                    case GCommon.SmsGatewayType.TMobile:
                        if (String.IsNullOrWhiteSpace(smsInfo.Url))
                        {
                            throw new GException(32120001, 23200789, ThisAssembly);
                        }
                        SendToSmsTMobile(message, smsInfo);
                        break;

                    // No fields are checked for this gateway before the hand-off.
                    case GCommon.SmsGatewayType.Galrotro:
                        SendToSmsGalrotro(message, smsInfo);
                        break;

                    // No fields are checked for this gateway before the hand-off.
                    case GCommon.SmsGatewayType.O2Simple:
                        SendToSmsO2Simple(message, smsInfo);
                        break;

                    // The email-based gateway needs an EmailTo address. The phone-number check
                    // above has already run for it as well.
                    case GCommon.SmsGatewayType.Email:
                        if (String.IsNullOrWhiteSpace(smsInfo.EmailTo))
                        {
                            throw new GException(23200790, ThisAssembly);
                        }
                        SendToSmsEmail(message, smsInfo);
                        break;

                    // Any gateway type not listed here ends in a GNotImplementedException, which
                    // the catch below wraps like every other failure.
                    default:
                        throw new GNotImplementedException(23200352);
                }
            }
            catch (Exception exc)
            {
                // The original failure is kept as the inner exception.
                throw new GException(23200353, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   If the database is on Oracle server, it will return Net Pipe name for current connection.
        /// </summary>
        /// <returns>Net Pipe name.</returns>
        string IGCoreServerLogic.GetOraNetPipeName()
        //----------------------------------------------------------------
        {
            // Failures while preparing or running the stored procedure are wrapped in a
            // GException.
            try
            {
                // The buffer is created with capacity 65535, the largest value a ushort can hold,
                // so it can take the procedure's output.
                GString pipeName = new GString((ushort)65535);

                // On a database type other than Oracle, or with no LoginInfo, the procedure is not
                // called and the unfilled buffer is returned as it stands.
                if (LoginInfo != null && LoginInfo.DatabaseType == GCommon.DatabaseType.Oracle)
                {
                    // The procedure app_pipe in package pkg_s is prepared under the schema held in
                    // m_csVas. The pipe name is its single output parameter.
                    Database.SQL.SpPrepare(m_csVas, "pkg_s", "app_pipe");
                    Database.SQL.SpDefineOutParams(pipeName);
                    Database.SQL.SpExecute();
                }

                // The output is trimmed before it is returned to the caller.
                return pipeName.BaseValueTrimmed;
            }
            catch (Exception exc)
            {
                // Any failure while calling the procedure is wrapped in a GException with the
                // original as its inner exception.
                throw new GException(23200296, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Turns on or off the Oracle session's debug output.</para>
        /// </summary>
        /// <param name="switchOn">true for On or false for Off.</param>
        void IGCoreServerLogic.SwitchOraTrace(bool switchOn)
        //----------------------------------------------------------------
        {
            // The call does nothing, and raises no error, unless the login is to an Oracle
            // database.
            try
            {
                if (LoginInfo != null && LoginInfo.DatabaseType == GCommon.DatabaseType.Oracle)
                {
                    // The procedure debug in package pkg_err takes a single integer flag.
                    Database.SQL.SpPrepare(m_csVas, "pkg_err", "debug");
                    // The flag is passed as 1 for on and 0 for off.
                    Database.SQL.SpDefineInParams(new GInt32(switchOn ? 1 : 0));
                    Database.SQL.SpExecute();
                }
            }
            catch (Exception exc)
            {
                // Any failure of the procedure call is wrapped in a GException.
                throw new GException(23200297, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        /// <summary>
        ///   <para>Runs debuging procedure on Oracle instance.</para>
        /// </summary>
        /// <param name="connect">true for connect, false for disconnect.</param>
        /// <param name="compName">name of the machine that executes debug console.</param>
        /// <param name="port">port number the debug console listens on.</param>
        void IGCoreServerLogic.ConnectOraDebugger(bool connect, string compName, int port)
        //----------------------------------------------------------------
        {
            // As with the other Oracle helpers, nothing happens on other database types or when
            // LoginInfo is null.
            try
            {
                if (LoginInfo != null && LoginInfo.DatabaseType == GCommon.DatabaseType.Oracle)
                {
                    // The machine name and port are validated only when connecting. Disconnecting
                    // ignores both arguments.
                    if (connect)
                    {
                        // The machine name must be non-empty after NotNullTrimmed.
                        compName = compName.NotNullTrimmed();
                        if (compName == string.Empty)
                        {
                            throw new GArgumentException(23200299, nameof(compName));
                        }
                        // Negative ports are rejected. A port of 0 passes this check.
                        if (port < 0)
                        {
                            throw new GArgumentOutOfRangeException(23200300, nameof(port));
                        }
                    }

                    // The procedure debug_jdwp is prepared with an empty package name under
                    // m_csVas.
                    Database.SQL.SpPrepare(m_csVas, string.Empty, "debug_jdwp");
                    // On connect, the procedure receives 1, the machine name and the port. On
                    // disconnect it receives 0 and two null values, so the same procedure serves
                    // both directions.
                    Database.SQL.SpDefineInParams(new GInt32(connect ? 1 : 0), connect ? new GString(compName) : GString.Null, connect ? new GInt32(port) : GInt32.Null);
                    Database.SQL.SpExecute();
                }
            }
            catch (Exception exc)
            {
                // A validation failure is wrapped here too, so callers see the same GException
                // code for bad arguments and for procedure errors.
                throw new GException(23200298, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        private void ChangePassword(
            string newPassword,
            bool? primaryLogin = true)
        //----------------------------------------------------------------
        {
            // LoginInfo must be set before this is called, because its DatabaseType picks the
            // password routine. Each routine throws on failure, which skips the two steps after
            // the switch.
            switch (LoginInfo.DatabaseType)
            {
                case GCommon.DatabaseType.Informix:
                {
                    ChangePasswordOnInformix(newPassword);
                    break;
                }
                case GCommon.DatabaseType.Oracle:
                {
                    ChangePasswordOnOracle(newPassword);
                    break;
                }
                case GCommon.DatabaseType.SqlServer:
                {
                    ChangePasswordOnSqlServer(newPassword);
                    break;
                }
                default:
                {
                    // Database types without a password routine stop here, before any password
                    // change is tested or expiration is set.
                    throw new GNotImplementedException(23200124);
                }
            }

            // These two calls run only after the database-specific change has succeeded. They get
            // the new password and the primaryLogin flag, whose default is true and which is
            // passed on as it is, even when null.
            TestPasswordChange(newPassword);
            // SetPasswordExpiration receives primaryLogin exactly as given, including a null
            // value.
            SetPasswordExpiration(primaryLogin);
        }

        //----------------------------------------------------------------
        private GDatabase GetDatabase()
        //----------------------------------------------------------------
        {
            // Callers must pair this with CloseDatabase. This method records in m_bKeepConnected
            // whether the connection existed before, and CloseDatabase uses that flag to decide
            // whether to disconnect.
            try
            {
                // ApplicationInfo, LoginInfo and SessionInfo are all read below, so each missing
                // one gets its own error before any connection is attempted.
                if (ApplicationInfo == null)
                {
                    throw new GException(23200133, ThisAssembly);
                }
                if (LoginInfo == null)
                {
                    throw new GException(23200118, ThisAssembly);
                }
                if (SessionInfo == null)
                {
                    throw new GException(23200120, ThisAssembly);
                }

                // A private connection is used when m_bUsePrivateDatabase is set. It is also used
                // when there is no positive session number, the application phase differs from
                // GApplicationInfo.DefaultFaze, and the login is not as DBA. Example: LogPorCislo
                // 0, a non-default phase and a non-DBA login take this branch.
                if (m_bUsePrivateDatabase == true
                    || (SessionInfo.LogPorCislo.BaseValue < 1 && ApplicationInfo.Faze.BaseValueTrimmed != GApplicationInfo.DefaultFaze &&
                        !LoginInfo.LoginAsDBA))
                {
                    // GetPrivateDatabase also sets m_oIsPrivateDatabase, which CloseDatabase later
                    // passes to Disconnect.
                    m_oDatabase = GetPrivateDatabase();

                    if (m_oDatabase != null)
                    {
                        // if the connection hasn't been opened, it is opened here and closed again
                        // in CloseDatabase (m_bKeepConnected = false)
                        m_bKeepConnected = m_oDatabase.Connected;
                        // If the private connection was not yet connected, it is connected now.
                        // m_bKeepConnected stays false, so CloseDatabase disconnects it again.
                        if (m_bKeepConnected == false)
                        {
                            m_oDatabase.Connect();
                        }
                    }
                }
                else
                {
                    bool newDbConnection;
                    // The shared connection comes from ServerContext. newDbConnection reports
                    // whether that call had to create it.
                    m_oDatabase = ServerContext.GetDatabase(false, out newDbConnection);

                    if (m_oDatabase != null)
                    {
                        // The keep flag takes the result of ServerContext.DatabaseConnect for the
                        // shared connection.
                        m_bKeepConnected = ServerContext.DatabaseConnect(m_oDatabase);

                        // A connection created by this very call is never kept, whatever
                        // DatabaseConnect returned. CloseDatabase therefore disconnects it.
                        if (newDbConnection)
                        {
                            m_bKeepConnected = false;
                        }
                    }
                }

                // Null can be returned when neither source supplies a database. In that case
                // CloseDatabase has nothing to disconnect.
                return m_oDatabase;
            }
            catch (Exception exc)
            {
                // The failure is rethrown with two codes, and the original exception is kept
                // inside.
                throw new GException(23200122, 23200100, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        private GDatabase GetPrivateDatabase()
        //----------------------------------------------------------------
        {
            // The authorization provider supplies the lock, connection and command timeouts passed
            // along with the login data.
            GAuthorizationProvider auth = new GAuthorizationProvider();
            // A login without a ticket uses ticket id 0. Otherwise the ticket's LogPorCislo is
            // used.
            int ticketId = LoginInfo.Ticket == null ? 0 : LoginInfo.Ticket.LogPorCislo.BaseValue;
            // The database user and password come from SessionInfo.Ldb and SessionInfo.Pdb, each
            // converted by the FromGinisCoverString helper before use. The remaining connection
            // settings come from LoginInfo and ApplicationInfo.
            GDatabase database = auth.GetDatabase(LoginInfo.DatabaseType, LoginInfo.ProviderType, LoginInfo.UseUnicode, LoginInfo.IsAzure,
                                                  GWin32.FromGinisCoverString((string)SessionInfo.Ldb), GSecureString.FromGinisCoverString((string)SessionInfo.Pdb),
                                                  LoginInfo.Database, LoginInfo.DataSource, ApplicationInfo.Faze, ticketId, ApplicationInfo.UseConnectPool, LoginInfo.ProviderName,
                                                  LoginInfo.Profile, auth.LockTimeout, auth.ConnectionTimeout, auth.CommandTimeout, ApplicationInfo.Revize.BaseValueTrimmed, (string)null);

            // The flag records whether a private database was obtained, and CloseDatabase passes
            // it to Disconnect.
            m_oIsPrivateDatabase = database != null;

            // The database object is handed back without being connected. GetDatabase connects it
            // when needed.
            return database;
        }

        //----------------------------------------------------------------
        private void CloseDatabase()
        //----------------------------------------------------------------
        {
            // Errors from Disconnect are swallowed, so closing never hides the result or exception
            // of the operation that called it.
            try
            {
                // Only a connection opened by GetDatabase for this call is disconnected. A
                // connection that was already connected is left open.
                if (m_oDatabase != null && !m_bKeepConnected)
                {
                    m_oDatabase.Disconnect(m_oIsPrivateDatabase);
                }
            }
            catch
            {
            }
            finally
            {
                // The fields are reset even when Disconnect throws, so the next GetDatabase starts
                // from a clean state.
                m_oDatabase        = null;
                m_bKeepConnected   = false;
                m_oIsPrivateDatabase = false;
            }
        }

        //----------------------------------------------------------------
        private void ChangePasswordOnInformix(string newPassword)
        //----------------------------------------------------------------
        {
            // The change runs through the stored procedure named by m_csSpExeCmd2 under m_csVas,
            // driven by a script name from GetChangePasswordScript.
            try
            {
                string script = GetChangePasswordScript();

                // An empty script name means the procedure is not called, and the method returns
                // as if the change had succeeded.
                if (script != string.Empty)
                {
                    // The procedure is prepared with a null package name.
                    Database.SQL.SpPrepare(m_csVas, null, m_csSpExeCmd2);

                    // The procedure gets one space-separated string made of the script name, the
                    // current password, the new password and the trimmed user name, in that order.
                    Database.SQL.SpDefineInParams(
                        new GString(script + " " + LoginInfo.SecurePassword.Secret + " " + newPassword + " " + LoginInfo.User.BaseValueTrimmed));

                    // The Int16 output parameter is defined so that the call matches the
                    // procedure, but its value is not read afterwards.
                    Database.SQL.SpDefineOutParams(new GInt16());

                    Database.SQL.SpExecute();
                }
            }
            catch (Exception exc)
            {
                // A failed change leaves m_gnChangePasswordStatus at 4 before the exception leaves
                // the method.
                m_gnChangePasswordStatus = 4;
                // Exceptions that are already GException pass through unchanged. Others are
                // wrapped with two codes.
                if (!(exc is GException))
                {
                    exc = new GException(23200137, 23200130, ThisAssembly, exc);
                }
                // The exception is rethrown to ChangePassword, so the password test and expiration
                // steps are skipped.
                throw exc;
            }
        }

        //----------------------------------------------------------------
        private void ChangePasswordOnOracle(string newPassword)
        //----------------------------------------------------------------
        {
            try
            {
                // A double quote would end the quoted password in the ALTER USER statement built
                // below, so passwords containing one are refused before any SQL runs.
                if (newPassword != null && newPassword.IndexOf('"') >= 0)
                {
                    throw new ArgumentException("The password must not contain double quotes.", nameof(newPassword));
                }

                // The user name is upper-cased and both the name and the password are enclosed in
                // double quotes in the statement.
                Database.SQL.Execute(string.Format("ALTER USER \"{0}\" IDENTIFIED BY \"{1}\"", LoginInfo.User.BaseValueTrimmed.ToUpper(), newPassword));

                // The change is committed at once inside this method.
                Database.Commit();
            }
            catch (Exception exc)
            {
                // The rollback runs for the quote check too. The ArgumentException then reaches
                // the caller wrapped in a GException.
                Database.Rollback();

                // The status is set to 4 on every failure, as in the other password routines.
                m_gnChangePasswordStatus = 4;
                // The original failure is kept as the inner exception.
                throw new GException(23200135, ThisAssembly, exc);
            }
        }

        //----------------------------------------------------------------
        private void ChangePasswordOnSqlServer(string newPassword)
        //----------------------------------------------------------------
        {
            // The current password is read from LoginInfo.SecurePassword.Secret. It is passed
            // together with the login user and the new password.
            RunSpgPassword(Database, LoginInfo.User, new GString(LoginInfo.SecurePassword.Secret), new GString(newPassword));
        }

        //----------------------------------------------------------------
        private void RunSpgPassword(GDatabase database, GString user, GString oldPassword, GString newPassword)
        //----------------------------------------------------------------
        {
            // The four output buffers receive the procedure's return code, SQL code, error code
            // and message text. The text buffer has capacity 254.
            GInt32 resultrc = new GInt32();
            GInt32 sqlcode = new GInt32();
            GInt32 spencode = new GInt32();
            GString sproutput = new GString((ushort)254);
            try
            {
                // The procedure named by m_csSpgPassword is prepared under m_csVas with a null
                // package name.
                database.SQL.SpPrepare(m_csVas, null, m_csSpgPassword);

                // The input order expected by the procedure is old password, new password, user.
                database.SQL.SpDefineInParams(oldPassword, newPassword, user);

                database.SQL.SpDefineOutParams(resultrc, sqlcode, spencode, sproutput);

                // SpExecute returning false is treated as a failure of its own, separate from the
                // output codes.
                if (database.SQL.SpExecute())
                {
                    // Any nonzero code counts as failure. Example: a zero return code with a
                    // nonzero SQL code still throws, and all three codes plus the trimmed message
                    // go into the exception.
                    if (resultrc.Value != 0 || sqlcode.Value != 0 || spencode.Value != 0)
                    {
                        throw new GException(23200128, ThisAssembly, resultrc.Value, sqlcode.Value, spencode.Value, sproutput.BaseValueTrimmed);
                    }
                }
                else
                {
                    throw new GException(23200129, ThisAssembly);
                }

                // The commit is reached only when the procedure ran and every output code was
                // zero.
                database.Commit();
            }
            catch (Exception exc)
            {
                // The rollback runs for every failure on the given database, including the checks
                // raised inside this try block.
                database.Rollback();

                // As in the other routines, the status is left at 4 when the change fails.
                m_gnChangePasswordStatus = 4;

                // GException instances thrown above keep their own codes. Only foreign exceptions
                // are wrapped.
                if (!(exc is GException))
                {
                    exc = new GException(23200130, ThisAssembly, exc);
                }
                // The exception is rethrown to the caller, so the steps in ChangePassword after
                // the switch do not run.
                throw exc;
            }
        }

    }
    //----------------------------------------------------------------
}
//----------------------------------------------------------------
// End.
