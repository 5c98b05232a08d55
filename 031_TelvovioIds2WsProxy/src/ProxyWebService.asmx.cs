using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Services;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
using Telvovio.Ids2.Client;
using Telvovio.Security.Service;
using Telvovio.DocConv.Common;
using Telvovio.Aib.Server;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Publishes the class as an ASMX web service. The Namespace value becomes the XML namespace of
    /// every SOAP message and WSDL element, so changing it stops clients generated against the
    /// current description from matching. Name fixes the service name in the WSDL. The binding
    /// attribute declares WS-I Basic Profile 1.1 conformance, and ToolboxItem(false) keeps the
    /// class out of the designer toolbox. Logger, UserProcess, IsAllowed, CreateHttpExc,
    /// _IsdsWsCookie and the get…Ws client factories are used without qualification here and come
    /// from BaseIsdsWebService.
    /// </summary>
    [WebService(Namespace = "http://isds.czechpoint.cz/", Name = "ProxyWebService")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ProxyWebService : BaseIsdsWebService
    {
        /// <summary>
        /// Obsluha požadavku na získání informací o vlastníkovi z loginu
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dbOwnerInfo">Struktura o vlastníkovi</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tDbReqStatus GetOwnerInfoFromLogin(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, out tDbOwnerInfo dbOwnerInfo, string ixslpc, ref string cookieContainer)
        {
            // Assigned first so that the out parameter is definitely assigned on every normal
            // exit. The ISDS call overwrites it on success, and the refused path assigns null
            // again before it returns null.
            dbOwnerInfo = null;

            // Every handler in this class calls this first, ahead of logging and the permission
            // check, except AutorizovanaKonverze. Keep it first when adding a new operation so the
            // new method starts from the same settings as the others.
            SetIsdsWebConfigValue();

            // Logs every input except Password, so the password never reaches the log through this
            // line. A null argument ends up as empty brackets rather than an exception, because
            // string.Format renders null as empty text. The authentication type is logged by its
            // enum name.
            Logger.Info(string.Format(@"GetOwnerInfoFromLogin(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbResults);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            // The log folder named after the operation is prepared here, before the permission
            // check. It is therefore also created for calls that are later refused.
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetOwnerInfoFromLogin");

            // The caller's raw cookie string is written to the log only while the
            // SaveIsdsCookiesToTheLogFile switch is on. This line sits outside the try block, so
            // it also runs for refused calls.
            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            // One try block covers everything from the permission check to the ISDS call. A
            // failure in IsAllowed, UserProcess.Initialize, cookie parsing, client creation or the
            // request itself is handled by the same catch and surfaces as a single GException.
            try
            {
                // IsAllowed is called here without a module argument. The timestamp and conversion
                // methods further down pass an AibModules value instead. A false result skips the
                // block, and control leaves the try block normally and reaches the refusal code
                // after the catch.
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetOwnerInfoFromLogin");

                    // Runs only after permission is granted and before the cookie and client
                    // steps, so a refused call never initialises the user process.
                    UserProcess.Initialize();                

                    // GetSessionCookie parses the caller's cookie string into the instance field
                    // _IsdsWsCookie before the client is created. The same field is read back
                    // after the ISDS call. This field is the only channel through which cookie
                    // state passes between the caller's string and the ISDS exchange.
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The access client is built from the caller's own user name, password, URL,
                    // certificate hash and authentication type. Each request therefore reaches
                    // ISDS with the credentials sent in that request.
                    var isdsDBAccessWs = this.getDBAccessWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The owner structure arrives straight through the out parameter, and the
                    // tDbReqStatus is kept to be returned as is. No mapping or filtering happens
                    // in the proxy.
                    var result = isdsDBAccessWs.GetOwnerInfoFromLogin(out dbOwnerInfo);

                    // Copies the field back into the ref parameter, so the SOAP response carries
                    // the cookie value as it stands after the ISDS call. A caller that sends this
                    // value on its next request hands it to GetSessionCookie again.
                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    // This is written before the return statement. It marks the end of the
                    // handler, not delivery of the SOAP response to the client.
                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                // Resets the ref cookie to an empty string for every exception. Whatever
                // GetSessionCookie or the ISDS call left in _IsdsWsCookie is therefore never
                // copied back on a failure.
                cookieContainer = string.Empty;

                // Logs the complete exception before it is wrapped, including the message, the
                // stack trace and any inner exceptions, as produced by Exception.ToString.
                Logger.Info(Convert.ToString(exc));

                // Rethrows as a GException with two numeric codes and the original as the inner
                // exception. Code that unwraps the GException can still reach the underlying error
                // from ISDS or from the client setup.
                throw new GException(23800007, 23850025, exc);
            }

            // Reached only when IsAllowed returned false. The try block returns on success and the
            // catch always throws, so leaving the try block normally means access was refused.
            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetOwnerInfoFromLogin");

            // Called for every refused request. The lines after it run only if it returns.
            CreateHttpExc();

            // Assigned again on the refused path. Together with the null status, the caller
            // receives neither owner data nor a tDbReqStatus.
            dbOwnerInfo = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informace o uživateli umožňující jeho vyhledání v IS DS podle uživatelského jména a hesla.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dbUserInfo">Struktura o uživateli</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tDbReqStatus GetUserInfoFromLogin(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, out tDbUserInfo dbUserInfo, string ixslpc, ref string cookieContainer)
        {
            // Unlike GetOwnerInfoFromLogin, this method does not assign dbUserInfo up front. The
            // compiler still accepts it because every normal exit assigns it, through the ISDS
            // call or on the refused path, and the throwing exits need no value.
            SetIsdsWebConfigValue();

            // Uses the same input logging as the owner-info call. Password is left out, and a null
            // argument appears as empty brackets.
            Logger.Info(string.Format(@"GetUserInfoFromLogin(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbResults);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            // The folder name matches the web method name, which keeps per-request logs of
            // different operations apart.
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetUserInfoFromLogin");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                // On a false result the whole block is bypassed, including the cookie copy-back,
                // so the caller's cookieContainer is left exactly as it was sent.
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetUserInfoFromLogin");

                    UserProcess.Initialize();                

                    // Loads the session cookie before the client is built, in the same order as in
                    // every other ISDS handler here.
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // User information goes through the same access client factory, getDBAccessWs,
                    // as the owner-info request.
                    var isdsDBAccessWs = this.getDBAccessWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The user structure and the status are handed back as ISDS returned them.
                    var result = isdsDBAccessWs.GetUserInfoFromLogin(out dbUserInfo);

                    // The cookie value held after the ISDS call is handed back through the ref
                    // parameter.
                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This is the error pair for the user-info operation. The original exception stays
                // attached as the inner exception.
                throw new GException(23800009, 23850026, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetUserInfoFromLogin");

            CreateHttpExc();

            // On the refused path the out parameter is assigned here, which is the assignment the
            // compiler relies on, since the method never sets it up front.
            dbUserInfo = null;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informace o passwordu.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="pswExpDate">Datum exspirace passwordu</param>
        /// <param name="pswExpDateSpecified">Doplňkový parametr pro serializaci</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tDbReqStatus GetPasswordInfo(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, out DateTime? pswExpDate, out bool pswExpDateSpecified, string ixslpc, ref string cookieContainer)
        {
            // Neither output is assigned up front. Both are set either by the ISDS call or on the
            // refused path at the end.
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"GetPasswordInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbResults);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetPasswordInfo");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    // The permission granted for this call is logged with the operation name, so
                    // the log shows which method IsAllowed passed.
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetPasswordInfo");

                    UserProcess.Initialize();
                
                    // The caller's cookie is parsed into _IsdsWsCookie before the access client is
                    // created.
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Password information is read through the access client, like the login-info
                    // calls.
                    var isdsDBAccessWs = this.getDBAccessWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // pswExpDateSpecified is passed as its own output next to the nullable date.
                    // This follows the XmlSerializer convention in which a …Specified member tells
                    // whether an optional element was present.
                    var result = isdsDBAccessWs.GetPasswordInfo(out pswExpDate, out pswExpDateSpecified);

                    // The updated cookie goes back to the caller only after a successful ISDS
                    // call.
                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to the password-info operation.
                throw new GException(23800010, 23850027, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetPasswordInfo");

            CreateHttpExc();

            // On the refused path both outputs are reset together, to a null date and a false
            // flag, so they agree that no expiry was given.
            pswExpDate = default(DateTime?);
            pswExpDateSpecified = false;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informace o password změnie.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="oldPassword">Starý passwrod</param>
        /// <param name="newPassword">Nový password</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tDbReqStatus ChangeISDSPassword(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string oldPassword, string newPassword, string ixslpc, ref string cookieContainer)
        {
            // oldPassword and newPassword, like Password, are left out of the input log below.
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"ChangeISDSPassword(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbResults);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ChangeISDSPassword");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: ChangeISDSPassword");

                    // Initialised only after the permission check has passed.
                    UserProcess.Initialize();
                
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The client is still built with UserName and Password. The password in that
                    // pair authenticates the call, and oldPassword and newPassword are sent
                    // separately as data.
                    var isdsDBAccessWs = this.getDBAccessWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // Both passwords are forwarded exactly as received. The proxy performs no
                    // comparison, length check or trimming on them.
                    var result = isdsDBAccessWs.ChangeISDSPassword(oldPassword, newPassword);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                // A failed password change also clears the caller's cookie.
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to the password-change operation.
                throw new GException(23800011, 23850028, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: ChangeISDSPassword");

            CreateHttpExc();

            // Only the status is returned. With no out parameters, nothing else needs resetting on
            // the refused path.
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby FindDataBox.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dbOwnerInfo">Struktura o vlastníkovi</param>
        /// <param name="dbResults">Datové schránky</param>
        [WebMethod]
        public tDbReqStatus FindDataBox(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, tDbOwnerInfo dbOwnerInfo, string ixslpc, out tDbOwnersArray dbResults, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // dbOwnerInfo is serialised with IsdsSerializerTools.GetObjectAsString, so the log
            // shows the full search criteria structure and not just its type name.
            Logger.Info(string.Format(@"FindDataBox(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dbOwnerInfo: [{4}]
                , ixslpc: [{5}]
                , out dbResults);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                IsdsSerializerTools.GetObjectAsString(dbOwnerInfo),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("FindDataBox");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: FindDataBox");

                    // The user process is initialised for searches in the same place as for the
                    // access calls.
                    UserProcess.Initialize();
                
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Searches use a different ISDS client than the login-info calls:
                    // getDBSearchWs instead of getDBAccessWs, built from the same five connection
                    // arguments.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The search criteria go through unchanged, and the matching boxes come back
                    // in dbResults.
                    var result = isdsDBSearchWs.FindDataBox(dbOwnerInfo, out dbResults);

                    // The cookie value present after the search is returned to the caller.
                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This handler uses the GException form that takes one code and the inner
                // exception, unlike the two-code form used by the login-info handlers.
                throw new GException(29450005, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: FindDataBox");

            CreateHttpExc();

            // dbResults needs this assignment only on the refused path, because the ISDS call
            // assigns it on success.
            dbResults = null;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby CheckDataBox.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dbID">Identifikátor databáze</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        /// <param name="dbState">Stav datové schránky</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tDbReqStatus CheckDataBox(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, 
            string dbID, string ixslpc, out int dbState, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // dbID is included in the input log, so the box that was checked can be found in the
            // log.
            Logger.Info(string.Format(@"CheckDataBox(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dbID: [{4}]
                , ixslpc: [{5}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dbID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("CheckDataBox");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: CheckDataBox");

                    UserProcess.Initialize();
                
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Box checks go through the search client, like FindDataBox.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dbID is forwarded as is, and the box state comes back as an int through
                    // dbState.
                    var result = isdsDBSearchWs.CheckDataBox(dbID, out dbState);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // Single-code GException, as in FindDataBox.
                throw new GException(29450019, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: CheckDataBox");

            CreateHttpExc();

            // On the refused path dbState is reported as -1, together with a null status.
            dbState = -1;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby ISDSSearch2.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus ISDSSearch2(string UserName, string Password, string WsUrl, string certificateHash, 
            Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, 
            bool? highlighting,
            string page,
            string pageSize,
            tISDSSearchInputSearchScope searchScope,
            string searchText,
            tISDSSearchInputSearchType searchType,
            //Output
            out string currentCount,
            out tdbResultsArray dbResults,
            out bool? lastPage,
            out string position,
            out string totalCount
            )
        {
            // All five outputs get their defaults first: null for the strings, the results array
            // and lastPage. The refused path returns without touching them again. These
            // assignments are what makes the method compile, and they are what the caller receives
            // when access is refused.
            currentCount = default(string);
            dbResults = default(tdbResultsArray);
            lastPage = default(bool?);
            position = default(string);
            totalCount = default(string);

            SetIsdsWebConfigValue();

            // Only the connection inputs are logged. The search text, scope, type and paging
            // values do not appear in this entry.
            Logger.Info(string.Format(@"ISDSSearch2(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ISDSSearch2");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    // Logged only after IsAllowed has passed, so refused searches leave no trace
                    // of this line.
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: ISDSSearch2");

                    UserProcess.Initialize();
                
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // A full-text search uses the same search client factory as FindDataBox.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // page and pageSize are strings and are passed on unparsed. The counts and the
                    // position also come back as strings, and lastPage is nullable, so the proxy
                    // neither validates nor converts any paging value.
                    var result = isdsDBSearchWs.ISDSSearch2(highlighting, page, pageSize, searchScope, searchText, searchType,
                        //Ouputs
                        out currentCount, out dbResults, out lastPage, out position, out totalCount);

                    // The cookie is copied back after the search, the same as in the other
                    // handlers.
                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair is specific to ISDSSearch2.
                throw new GException(23800220, 23850212, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: ISDSSearch2");

            CreateHttpExc();

            // The out values keep the defaults set at the top of the method.
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby ISDS_GetDataBoxList.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus GetDataBoxList(string UserName, string Password, string WsUrl, string certificateHash, 
            Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dblType,
            out byte[] dblData

            )
        {
            // Set to null first, so the refused path returns a null byte array.
            dblData = default(byte[]);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"GetDataBoxList(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetDataBoxList");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetDataBoxList");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // List retrieval goes through the search client.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dblType is forwarded unchanged, and the reply arrives as raw bytes in
                    // dblData. The proxy neither decodes nor inspects those bytes.
                    var result = isdsDBSearchWs.GetDataBoxList(dblType,
                        //Outputs
                        out dblData);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to the list operation.
                throw new GException(23800221, 23850213, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetDataBoxList");

            CreateHttpExc();

            return null;
        }
        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby PDZInfo.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus PDZInfo(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, 
            string ixslpc, ref string cookieContainer,
            string PDZSender,
            out tPDZRecArray dbPDZRecords
            )
        {
            // Defaulted up front, so the refused path leaves dbPDZRecords null.
            dbPDZRecords = default(tPDZRecArray);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"PDZInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("PDZInfo");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: PDZInfo");

                    UserProcess.Initialize();
                
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The search client also serves PDZInfo.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // PDZSender is forwarded as received, and the records array comes back through
                    // dbPDZRecords.
                    var result = isdsDBSearchWs.PDZInfo(PDZSender,
                        //Outputs
                        out dbPDZRecords);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to PDZInfo.
                throw new GException(23800222, 23850214, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: PDZInfo");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby DataBoxCreditInfo.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus DataBoxCreditInfo(string UserName, string Password, string WsUrl, string certificateHash, 
            Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dbID, DateTime ciFromDate, DateTime ciToDate,
            //Outputs
            out string currentCredit,
            out string notifEmail,
            out List<tCiRecord> ciRecords

            )
        {
            // ciRecords starts as null, not as an empty list, so a refused call yields null for
            // all three outputs.
            currentCredit = default(string);
            notifEmail = default(string);
            ciRecords = default(List<tCiRecord>);

            SetIsdsWebConfigValue();

            // dbID is logged, but the date range ciFromDate to ciToDate is not.
            Logger.Info(string.Format(@"DataBoxCreditInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dbID: [{4}]
                , ixslpc: [{5}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dbID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("DataBoxCreditInfo");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: DataBoxCreditInfo");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Credit information is read through the search client.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // ciFromDate and ciToDate are passed on with no ordering or range check. For
                    // example, a from-date later than the to-date reaches ISDS unchanged.
                    var result = isdsDBSearchWs.DataBoxCreditInfo(dbID, ciFromDate, ciToDate,
                        //Outputs
                        out currentCredit, out notifEmail, out ciRecords);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to DataBoxCreditInfo.
                throw new GException(23800223, 23850215, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: DataBoxCreditInfo");

            CreateHttpExc();

            return null;
        }
        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s databázemi.
        /// Volání služby DTInfo.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus DTInfo(string UserName, string Password, string WsUrl, string certificateHash, 
            Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dbID,
            //Outputs
            out string ActDTType,
            out string ActDTCapacity,
            out DateTime? ActDTFrom,
            out DateTime? ActDTTo,
            out string ActDTCapUsed,
            out string FutDTType,
            out string FutDTCapacity,
            out DateTime? FutDTFrom,
            out DateTime? FutDTTo,
            out string FutDTPaid

            )
        {
            // Ten outputs in two groups, Act… and Fut…, are all defaulted here. The refused path,
            // which returns right after CreateHttpExc, therefore leaves every one of them
            // assigned.
            ActDTType = default(string);
            ActDTCapacity = default(string);
            ActDTFrom = default(DateTime?);
            ActDTTo = default(DateTime?);
            ActDTCapUsed = default(string);
            FutDTType = default(string);
            FutDTCapacity = default(string);
            FutDTFrom = default(DateTime?);
            FutDTTo = default(DateTime?);
            FutDTPaid = default(string);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"DTInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dbID: [{4}]
                , ixslpc: [{5}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dbID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("DTInfo");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: DTInfo");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // DTInfo uses the search client.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The outputs are bound by position in the order the client method declares
                    // them. Swapping two of the same type, for example ActDTFrom and FutDTFrom,
                    // would still compile, so keep this order aligned with the client signature
                    // when editing.
                    var result = isdsDBSearchWs.DTInfo(dbID,
                        //Outputs
                        out ActDTType, out ActDTCapacity, out ActDTFrom, out ActDTTo, out ActDTCapUsed, out FutDTType, out FutDTCapacity, out FutDTFrom, out FutDTTo, out FutDTPaid);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to DTInfo.
                throw new GException(23800224, 23850216, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: DTInfo");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro zjištění aktivnosti databáze
        /// Volání služby  GetDataBoxActivityStatus.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        [WebMethod]
        public tDbReqStatus GetDataBoxActivityStatus(string UserName, string Password, string WsUrl, string certificateHash,
            Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dbID,
            DateTime baFrom,
            DateTime baTo,
            //Outputs
            out string dbIDout,
            out tdbPeriodsArray dbPeriodsArray

            )
        {
            // dbIDout is filled by the ISDS call, separately from the dbID input. Both outputs
            // stay null on the refused path.
            dbIDout = default(string);
            dbPeriodsArray = default(tdbPeriodsArray);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"GetDataBoxActivityStatus(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dbID: [{4}]
                , ixslpc: [{5}]
                , out dbState);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dbID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder(@"GetDataBoxActivityStatus");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetDataBoxActivityStatus");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The activity status request also uses the search client.
                    var isdsDBSearchWs = this.getDBSearchWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // baFrom and baTo are forwarded with no range check, next to the dbID input.
                    var result = isdsDBSearchWs.GetDataBoxActivityStatus(dbID, baFrom, baTo,
                        //Outputs
                        out dbIDout, out dbPeriodsArray);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to GetDataBoxActivityStatus.
                throw new GException(23800225, 23850217, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetDataBoxActivityStatus");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="dmDelivery">Doručenka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus DeliveryMessage(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out tDelivery dmDelivery, ref string cookieContainer)
        {
            // dmDelivery is assigned only by the ISDS call or on the refused path at the end.
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"DeliveryMessage(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmDelivery);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("DeliveryMessage");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: DeliveryMessage");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Message-information operations use a third client, from getDmInfoWs, built
                    // from the same connection arguments as the search and access clients.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The delivery record comes back in dmDelivery. Note that message handlers
                    // return tStatus, not tDbReqStatus as the box handlers do.
                    var result = isdsDmInfoWs.DeliveryMessage(dmID, out dmDelivery);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // Single-code GException, without the argument strings that the later message
                // handlers attach.
                throw new GException(29450008, exc);
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: DeliveryMessage");

            CreateHttpExc();

            // Reset to null on the refused path, together with the null status.
            dmDelivery = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// Metoda pro poskytování informací o datových zprávách, které byly v daném časovém úseku dodány do schránky přihlášeného uživatele.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmFromTime">Čas od kterého se informace požadují</param>
        /// <param name="dmToTime">Čas do kterého se informace požadují</param>
        /// <param name="dmRecipientOrgUnit">Příjemce datové zprávy</param>
        /// <param name="dmStatusFilter">Filtr na stavy zpráv</param>
        /// <param name="dmOffset">Offset</param>
        /// <param name="dmLimit">Limit</param>
        /// <param name="dmRecords">Datové zprávy</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus GetListOfReceivedMessages(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, 
            DateTime dmFromTime, DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, out tRecordsArray dmRecords, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // Unlike the shorter handlers, this entry logs every filter argument: the time range,
            // org unit, status filter, offset and limit. A listing can therefore be reproduced
            // from the log.
            Logger.Info(string.Format(@"GetListOfReceivedMessages(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmFromTime: [{4}]
                , dmToTime: [{5}]
                , dmRecipientOrgUnit: [{6}]
                , dmStatusFilter: [{7}]
                , dmOffset: [{8}]
                , dmLimit: [{9}]
                , ixslpc: [{10}]
                , out dmRecords);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmFromTime),
                Convert.ToString(dmToTime),
                Convert.ToString(dmRecipientOrgUnit),
                Convert.ToString(dmStatusFilter),
                Convert.ToString(dmOffset),
                Convert.ToString(dmLimit),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetListOfReceivedMessages");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetListOfReceivedMessages");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Listing received messages goes through the message-information client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmOffset and dmLimit are plain ints passed through without clamping, so zero
                    // or negative values reach ISDS as sent. The time window and filters are
                    // forwarded as received as well.
                    var result = isdsDmInfoWs.GetListOfReceivedMessages(dmFromTime, dmToTime, dmRecipientOrgUnit, dmStatusFilter, dmOffset, dmLimit, out dmRecords);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This GException form also takes the request arguments as strings for the error
                // details. A null string is turned into the text "null" first, so no
                // NullReferenceException can arise while the error is being built. Password itself
                // is not among these arguments.
                throw new GException(
                    23800027,
                    29450009,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmFromTime.ToString(),
                    dmToTime.ToString(),
                    dmRecipientOrgUnit == null ? "null" : dmRecipientOrgUnit.ToString(),
                    dmStatusFilter == null ? "null" : dmStatusFilter.ToString(),
                    dmOffset.ToString(),
                    dmLimit.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetListOfReceivedMessages");

            CreateHttpExc();

            // On the refused path dmRecords is null and so is the status.
            dmRecords = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// Metoda pro poskytování informací o datových zprávách, které odeslal přihlášený uživatel.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmFromTime">Čas od kterého se informace požadují</param>
        /// <param name="dmToTime">Čas do kterého se informace požadují</param>
        /// <param name="dmSenderOrgUnit">Odesílatel datové zprávy</param>
        /// <param name="dmStatusFilter">Filtr na stavy zpráv</param>
        /// <param name="dmOffset">Offset</param>
        /// <param name="dmLimit">Limit</param>
        /// <param name="dmRecords">Datové zprávy</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus GetListOfSentMessages(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, DateTime dmFromTime, DateTime dmToTime, string dmSenderOrgUnit,
            string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, out tRecordsArray dmRecords, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // Uses the same full argument log as the received-messages listing, with the sender
            // org unit in place of the recipient one.
            Logger.Info(string.Format(@"GetListOfSentMessages(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmFromTime: [{4}]
                , dmToTime: [{5}]
                , dmSenderOrgUnit: [{6}]
                , dmStatusFilter: [{7}]
                , dmOffset: [{8}]
                , dmLimit: [{9}]
                , ixslpc: [{10}]
                , out dmRecords);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmFromTime),
                Convert.ToString(dmToTime),
                Convert.ToString(dmSenderOrgUnit),
                Convert.ToString(dmStatusFilter),
                Convert.ToString(dmOffset),
                Convert.ToString(dmLimit),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetListOfSentMessages");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetListOfSentMessages");

                   UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Sent messages are listed through the same message-information client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // Has the same shape as the received-messages call, with dmSenderOrgUnit as
                    // the filter. Offset and limit are again passed through as sent.
                    var result = isdsDmInfoWs.GetListOfSentMessages(dmFromTime, dmToTime, dmSenderOrgUnit, dmStatusFilter, dmOffset, dmLimit, out dmRecords);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error carries the same argument list as the received-messages error, with
                // its own pair of codes.
                throw new GException(
                    23800028,
                    29450010,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmFromTime.ToString(),
                    dmToTime.ToString(),
                    dmSenderOrgUnit == null ? "null" : dmSenderOrgUnit.ToString(),
                    dmStatusFilter == null ? "null" : dmStatusFilter.ToString(),
                    dmOffset.ToString(),
                    dmLimit.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetListOfSentMessages");

            CreateHttpExc();

            // The records output is cleared on the refused path.
            dmRecords = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="dmSignature">Data doručenky</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus GetSignedDeliveryInfo(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out byte[] dmSignature, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"GetSignedDeliveryInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetSignedDeliveryInfo");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetSignedDeliveryInfo");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Signed delivery information is fetched through the message-information
                    // client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The signed delivery information comes back as a raw byte array. The proxy
                    // forwards it without parsing it or verifying the signature.
                    var result = isdsDmInfoWs.GetSignedDeliveryInfo(dmID, out dmSignature);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // dmID is attached to the error details, with null rendered as "null".
                throw new GException(
                    23800029,
                    29450011,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetSignedDeliveryInfo");

            CreateHttpExc();

            // A null byte array is returned on the refused path.
            dmSignature = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus MarkMessageAsDownloaded(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // There are no out parameters, so the log format ends with the inputs.
            Logger.Info(string.Format(@"MarkMessageAsDownloaded(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("MarkMessageAsDownloaded");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: MarkMessageAsDownloaded");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Uses the message-information client for this call as well.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // Only dmID is sent and only the status comes back.
                    var result = isdsDmInfoWs.MarkMessageAsDownloaded(dmID);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // The error details include dmID, so a failure can be traced to the specific
                // message.
                throw new GException(
                    23800030,
                    29450012,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: MarkMessageAsDownloaded");

            CreateHttpExc();

            // Only a null status is returned, because there is no out value to clear.
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="dmReturnedMessageEnvelope">Obálka datové zprávy</param>
        /// <param name="cookieContainer">Kontejner cookies</param>

        [WebMethod]
        public tStatus MessageEnvelopeDownload(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out tReturnedMessageEnvelope dmReturnedMessageEnvelope, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"MessageEnvelopeDownload(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmReturnedMessageEnvelope);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("MessageEnvelopeDownload");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: MessageEnvelopeDownload");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The envelope download also uses the message-information client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The envelope arrives in dmReturnedMessageEnvelope and is returned without
                    // change.
                    var result = isdsDmInfoWs.MessageEnvelopeDownload(dmID, out dmReturnedMessageEnvelope);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to the envelope download. The message identifier is
                // included in the details.
                throw new GException(
                    23800031,
                    29450013,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: MessageEnvelopeDownload");

            CreateHttpExc();

            // The envelope output is cleared on the refused path.
            dmReturnedMessageEnvelope = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="dmHash">Otisk datové zprávy</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        [WebMethod]
        public tStatus VerifyMessage(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out tHash dmHash, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"VerifyMessage(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmHash);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("VerifyMessage");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: VerifyMessage");

                   UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Verification runs through the message-information client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmHash receives the tHash from ISDS. The proxy returns it as received and
                    // compares it with nothing.
                    var result = isdsDmInfoWs.VerifyMessage(dmID, out dmHash);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to VerifyMessage.
                throw new GException(
                    23800032,
                    29450014,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: VerifyMessage");

            CreateHttpExc();

            // The hash output is cleared when access is refused.
            dmHash = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s doručenkami datových zpráv
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        [WebMethod]
        public tStatus ConfirmDelivery(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"ConfirmDelivery(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ConfirmDelivery");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: ConfirmDelivery");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Delivery confirmation is sent through the message-information client.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // Only dmID is sent and only the status is returned.
                    var result = isdsDmInfoWs.ConfirmDelivery(dmID);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }

            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // Uses the two-code form with the connection values and dmID as details.
                throw new GException(
                    23800012,
                    23850029,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: ConfirmDelivery");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informacemi o zprávách pomocí služby GetMessageStateChanges.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmFromTime">Čas od kterého se informace požadují</param>
        /// <param name="dmToTime">Čas do kterého se informace požadují</param>
        /// <param name="dmRecords">Záznamy o datových zprávách</param>
        [WebMethod]
        public tStatus GetMessageStateChanges(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            DateTime? dmFromTime, DateTime? dmToTime,
            out tStateChangesArray dmRecords)
        {
            // dmRecords is defaulted to null up front, so the refused path needs no extra
            // assignment.
            dmRecords = default(tStateChangesArray);

            SetIsdsWebConfigValue();

            // Only the connection inputs are logged. The requested time range is not part of this
            // entry.
            Logger.Info(string.Format(@"GetMessageStateChanges(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetMessageStateChanges");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetMessageStateChanges");

                   UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmFromTime and dmToTime are nullable here, unlike in the listing methods, so
                    // either bound may be omitted. The nulls reach the client as they are.
                    var result = isdsDmInfoWs.GetMessageStateChanges(dmFromTime, dmToTime,
                        //Outputs
                        out dmRecords);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // Only the connection values are attached to this error, not the time range.
                throw new GException(23800217, 23850209, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetMessageStateChanges");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informacemi o zprávách pomocí služby GetMessageAuthor.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="authorName">Jméno autora</param>
        /// <param name="userType">Typ uživatele</param>
        [WebMethod]
        public tStatus GetMessageAuthor(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dmID,

            out string authorName,
            out string userType

            )
        {
            // Both author outputs start as null, which is what the refused path hands back.
            authorName = default(string);
            userType = default(string);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"GetMessageAuthor(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetMessageAuthor");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: GetMessageAuthor");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmID is sent, and the author name and user type come back as plain strings.
                    var result = isdsDmInfoWs.GetMessageAuthor(dmID,
                        //Outputs
                        out authorName, out userType);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to GetMessageAuthor. Its details do not include dmID.
                throw new GException(
                    23800218,
                    23850210,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: GetMessageAuthor");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s informacemi o zprávách pomocí služby EraseMessage.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="dmID">Identifikátor zprávy</param>
        /// <param name="dmIncoming">Flag příchozí datové zprávy</param>
        [WebMethod]
        public tStatus EraseMessage(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dmID,
            bool dmIncoming

            )
        {
            SetIsdsWebConfigValue();

            // Neither dmID nor dmIncoming appears in this log line, so the log does not show which
            // message the call targeted.
            Logger.Info(string.Format(@"EraseMessage(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("EraseMessage");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: EraseMessage");

                    UserProcess.Initialize();
                    
                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // The message-information client also performs EraseMessage.
                    var isdsDmInfoWs = this.getDmInfoWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmIncoming is passed alongside dmID as a plain bool, unchanged.
                    var result = isdsDmInfoWs.EraseMessage(dmID, dmIncoming);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to EraseMessage. Only the connection values are
                // attached.
                throw new GException(
                    23800219,
                    23850211,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString() 
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: EraseMessage");

            CreateHttpExc();

            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Volání služby MessageCreate.
        /// Služba slouží k vytvoření a odeslání datové zprávy
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmEnvelope">Parametry posílané datové zprávy</param>
        /// <param name="dmFiles">Pole samotných příloh datové zprávy</param>
        /// <param name="dmID">Identifikátor datové zprávy</param>
        [WebMethod]
        public tStatus MessageCreate(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, string ixslpc, out string dmID, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // The envelope and the file array are written to the log in full through
            // IsdsSerializerTools.GetObjectAsString, so this entry shows their whole object
            // contents.
            Logger.Info(string.Format(@"MessageCreate(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmEnvelope: [{4}]
                , dmFiles: [{5}]
                , ixslpc: [{6}]
                , out dmID);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                IsdsSerializerTools.GetObjectAsString(dmEnvelope),
                IsdsSerializerTools.GetObjectAsString(dmFiles),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("MessageCreate");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: MessageCreate");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Creating, downloading and re-signing messages use a fourth client type, from
                    // getDmOperationsWs.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The web method is named MessageCreate but calls CreateMessage on the client.
                    // The new message identifier comes back through dmID.
                    var result = isdsDmOperationsWs.CreateMessage(dmEnvelope, dmFiles, out dmID);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // The details use ToString() on dmEnvelope and dmFiles, not the serialised form
                // used in the log.
                throw new GException(
                    23800035,
                    29450015,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmEnvelope == null ? "null" : dmEnvelope.ToString(),
                    dmFiles == null ? "null" : dmFiles.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: MessageCreate");

            CreateHttpExc();

            // dmID is cleared on the refused path.
            dmID = null;

            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží k vytvoření a odeslání hromadné datové zprávy.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmEnvelope">Parametry posílané datové zprávy</param>
        /// <param name="dmFiles">Pole samotných příloh datové zprávy</param>
        /// <param name="dmRecipients">Informace o příjemcích zprávy</param>
        /// <param name="dmMultipleStatusArray">Záznamy o stavu zpráv</param>
        [WebMethod]
        public tStatus CreateMultipleMessage(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, tMultipleMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, tRecipients[] dmRecipients, string ixslpc, out tMStatus[] dmMultipleStatusArray, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            // The recipients array is serialised into the log as well, alongside the envelope and
            // files.
            Logger.Info(string.Format(@"CreateMultipleMessage(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmEnvelope: [{4}]
                , dmFiles: [{5}]
                , dmRecipients: [{6}]
                , ixslpc: [{7}]
                , out dmID);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                IsdsSerializerTools.GetObjectAsString(dmEnvelope),
                IsdsSerializerTools.GetObjectAsString(dmFiles),
                IsdsSerializerTools.GetObjectAsString(dmRecipients),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("CreateMultipleMessage");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: CreateMultipleMessage");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Multiple-recipient creation uses the operations client, like MessageCreate.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmFiles and dmRecipients are passed whole. The per-message statuses return
                    // as a tMStatus array next to the overall tStatus.
                    var result = isdsDmOperationsWs.CreateMultipleMessage(dmEnvelope, dmFiles, dmRecipients, out dmMultipleStatusArray);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // The error details include the envelope, the files and the recipients, each
                // rendered through ToString() or the text "null".
                throw new GException(
                    23800013,
                    23850030,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmEnvelope == null ? "null" : dmEnvelope.ToString(),
                    dmFiles == null ? "null" : dmFiles.ToString(),
                    dmRecipients == null ? "null" : dmRecipients.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: CreateMultipleMessage");

            CreateHttpExc();

            // The status array output is cleared on the refused path.
            dmMultipleStatusArray = null;

            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží ke stažení kompletní datové zprávy datové schránky.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmID">Identifikátor datové zprávy</param>
        /// <param name="dmReturnedMessage">Datové zpráva stažená z IS DS</param>
        [WebMethod]
        public tStatus MessageDownload(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out tReturnedMessage dmReturnedMessage, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"MessageDownload(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmReturnedMessage);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("MessageDownload");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: MessageDownload");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // A full message download goes through the operations client.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The downloaded message is returned in dmReturnedMessage without
                    // modification.
                    var result = isdsDmOperationsWs.MessageDownload(dmID, out dmReturnedMessage);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to MessageDownload, with dmID in the details.
                throw new GException(
                    23800033,
                    29450016,
                    exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: MessageDownload");

            CreateHttpExc();

            // The message output is cleared on the refused path.
            dmReturnedMessage = null;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží ke stažení informací o mapě doručení datové zprávy s elektronickou značkou.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmID">Identifikátor datové zprávy</param>
        /// <param name="dmSignature">Informace o mapě doručení datové zprávy</param>
        [WebMethod]
        public tStatus SignedMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out byte[] dmSignature, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"SignedMessageDownload(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("SignedMessageDownload");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: SignedMessageDownload");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // A signed download uses the operations client.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The signed form comes back as raw bytes and is passed through untouched.
                    var result = isdsDmOperationsWs.SignedMessageDownload(dmID, out dmSignature);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to SignedMessageDownload.
                throw new GException(23800036, 29450017, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: SignedMessageDownload");

            CreateHttpExc();

            // A null byte array is returned on refusal.
            dmSignature = null;
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží ke stažení informací o mapě doručení datové zprávy s elektronickou značkou.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmID">Identifikátor datové zprávy</param>
        /// <param name="dmSignature">Informace o mapě doručení datové zprávy</param>
        [WebMethod]
        public tStatus SignedSentMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, out byte[] dmSignature, ref string cookieContainer)
        {
            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"SignedSentMessageDownload(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]
                , dmID: [{4}]
                , ixslpc: [{5}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                Convert.ToString(dmID),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("SignedSentMessageDownload");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: SignedSentMessageDownload");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Also uses the operations client.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // Has the same shape as SignedMessageDownload but calls the client's
                    // SignedSentMessageDownload. The error codes in the catch differ as well.
                    var result = isdsDmOperationsWs.SignedSentMessageDownload(dmID, out dmSignature);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair is distinct from the one used by SignedMessageDownload.
                throw new GException(23800034, 29450018, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString(),
                    dmID == null ? "null" : dmID.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: SignedSentMessageDownload");

            CreateHttpExc();

            // The byte array output is cleared on refusal.
            dmSignature = null;
            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží k ověření elektronicky podepsané datové zprávy vydané datovou schránkou sladovací brány SDP.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="message">Datová zpráva samotná</param>
        /// <param name="dmAuthResult">Výsledek validace datové zprávy</param>
        [WebMethod]
        public tStatus AuthenticateMessage(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            byte[] message, out bool? dmAuthResult)
        {
            // dmAuthResult starts as null, so a refused call reports neither true nor false.
            dmAuthResult = default(bool?);

            SetIsdsWebConfigValue();

            // The message bytes are not logged, only the connection inputs.
            Logger.Info(string.Format(@"AuthenticateMessage(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("AuthenticateMessage");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: AuthenticateMessage");

                   UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Message authentication runs through the operations client.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // message is the complete message as bytes. dmAuthResult is a nullable bool,
                    // so null, true and false are three distinct outcomes for the caller.
                    var result = isdsDmOperationsWs.AuthenticateMessage(message, out dmAuthResult);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // Only the connection values are attached to this error, not the message bytes.
                throw new GException(23800216, 23850207, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: AuthenticateMessage");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží pro kontrolu, zda SOAP server funguje.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dummyOperation">Parametr služby</param>
        [WebMethod]
        public void DummyOperation(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            string dummyOperation)
        {
            SetIsdsWebConfigValue();

            // dummyOperation is the only extra argument and, unlike most payloads, it is logged.
            Logger.Info(string.Format(@"DummyOperation(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , dummyOperation: [{5}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc,
                dummyOperation));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("DummyOperation");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: DummyOperation");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Even this check call goes through the full client setup with the caller's
                    // credentials.
                    var isdsAccessWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // The client method returns nothing, so success is signalled only by returning
                    // without an exception.
                    isdsAccessWs.DummyOperation(dummyOperation);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    // A plain return, because the void method has no status to hand back. The
                    // refusal code below is skipped.
                    return;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                throw new GException(23800215, 23850206, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: DummyOperation");

            // For this void method the refused path ends here. If CreateHttpExc returns, the
            // caller gets an ordinary empty response, just as on success.
            CreateHttpExc();
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s datovými zprávami
        /// Služba slouží k opětovnému elektronickému podepsání dokumentu.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="isdsAuthenticationType">Typ autentizace</param>
        /// <param name="ixslpc">Indikace požadovaného jazyka</param>
        /// <param name="cookieContainer">Kontejner cookies</param>
        /// <param name="dmDoc">Dokument, který se má uložit do ISDS</param>
        /// <param name="dmResultDoc">Obnovený dokument</param>
        /// <param name="dmValidTo">Opětovně elektronicky podepsaný čas poslední platnosti nového dokumentu</param>
        [WebMethod]
        public tStatus ResignISDSDocument(string UserName, string Password, string WsUrl, string certificateHash, Interface.Common.IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer,
            byte[] dmDoc, out byte[] dmResultDoc, out DateTime? dmValidTo

            )
        {
            // Both outputs start empty, and the ISDS call replaces them on success.
            dmResultDoc = default(byte[]);
            dmValidTo = default(DateTime?);

            SetIsdsWebConfigValue();

            Logger.Info(string.Format(@"ResignISDSDocument(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , isdsAuthenticationType: [{3}]                
                , ixslpc: [{4}]
                , out dmSignature);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(isdsAuthenticationType),
                ixslpc));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("ResignISDSDocument");

            if (SaveIsdsCookiesToTheLogFile)
                Logger.Info(@"Cookie z IS GINIS:" + cookieContainer);

            try
            {
                if (IsAllowed())
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: ResignISDSDocument");

                    UserProcess.Initialize();

                    _IsdsWsCookie = AibManagerNET48.GetSessionCookie(cookieContainer);
                    // Re-signing a document uses the operations client.
                    var isdsDmOperationsWs = this.getDmOperationsWs(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType);

                    Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                    // dmDoc goes out as bytes. The renewed document and its new validity time come
                    // back through the two outputs, unchanged.
                    var result = isdsDmOperationsWs.ResignISDSDocument(dmDoc,
                        //Outputs
                        out dmResultDoc, out dmValidTo);

                    cookieContainer = _IsdsWsCookie;

                    if (SaveIsdsCookiesToTheLogFile)
                        Logger.Info(@"Cookie z ISDS:" + cookieContainer);

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                cookieContainer = string.Empty;

                Logger.Info(Convert.ToString(exc));

                // This error pair belongs to ResignISDSDocument.
                throw new GException(23800214, 23850208, exc,
                    UserName == null ? "null" : UserName.ToString(),
                    "xxxxxxx",
                    WsUrl == null ? "null" : WsUrl.ToString()
                    );
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: ResignISDSDocument");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s adresáři datových schránek
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="hledanyVyraz">Co se má hledat</param>
        /// <param name="idds">ID datové schránky</param>
        /// <param name="typJednotky">Typ jednotky</param>
        [WebMethod]
        public DataTable HledejSsl(string UserName, string Password, string WsUrl, string hledanyVyraz, string idds, string typJednotky)
        {
            // This directory search takes no certificate hash, authentication type or cookie, and
            // has no IsAllowed step. It goes from logging straight to the directory object.
            SetIsdsWebConfigValue();
            Logger.Info(string.Format(@"HledejSsl(UserName: [{0}]
                , WsUrl: [{1}]
                , hledanyVyraz: [{2}]
                , idds: [{3}]
                , typJednotky: [{4}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(hledanyVyraz),
                Convert.ToString(idds),
                Convert.ToString(typJednotky)));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("HledejSsl");

            try
            {
                // UserProcess is initialised before PdsGAdresarDatovychSchranek is created,
                // because the directory object takes it in its constructor.
                UserProcess.Initialize();
                PdsGAdresarDatovychSchranek pds = new PdsGAdresarDatovychSchranek(UserProcess);

                Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                // BaseIsdsWebService.GetWsUrl turns the caller's WsUrl into the URL that is
                // actually used. That URL, with the name and password, configures the directory
                // object before any search.
                pds.SetPdsConfig(BaseIsdsWebService.GetWsUrl(WsUrl), UserName, Password);

                Logger.Info(@"Odpověď odeslána na klienta.");
                // The search runs with 1000 as its last argument, and the resulting DataTable is
                // returned directly. The log line above is written before the search starts, not
                // after it.
                return pds.HledejSsl(hledanyVyraz, idds, typJednotky, 1000);
            }
            catch (Exception exc)
            {
                Logger.Info(Convert.ToString(exc));

                // This GException form takes a string code with the inner exception. There is no
                // cookie to clear in this method.
                throw new GException("29450003", exc);
            }
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s adresáři datových schránek
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="xmlFilter">Filtr definovaný jako xml</param>
        [WebMethod]
        public string Hledej(string UserName, string Password, string WsUrl, string xmlFilter)
        {
            // This method follows the same pattern as HledejSsl, with an XML filter instead of
            // separate search fields, and it has no permission check.
            SetIsdsWebConfigValue();
            Logger.Info(string.Format(@"Hledej(UserName: [{0}]
                , WsUrl: [{1}]
                , xmlFilter: [{2}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(xmlFilter)));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("Hledej");

            try
            {
                // result starts empty and is filled through the ref argument of pds.Hledej. If the
                // search writes nothing, an empty string goes back to the caller.
                string result = string.Empty;

                UserProcess.Initialize();
                PdsGAdresarDatovychSchranek pds = new PdsGAdresarDatovychSchranek(UserProcess);
                pds.SetPdsConfig(BaseIsdsWebService.GetWsUrl(WsUrl), UserName, Password);
                Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                // xmlFilter is passed unparsed, so the proxy does no XML validation. 1000 is
                // passed as the last argument, as in HledejSsl.
                pds.Hledej(xmlFilter, ref result, 1000);

                Logger.Info(@"Odpověď odeslána na klienta.");
                return result;

            }
            catch (Exception exc)
            {
                Logger.Info(Convert.ToString(exc));

                // This single integer code identifies a directory search failure.
                throw new GException(29450006, exc);
            }
        }

        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s časovými razítky.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="hashIn">Vstupní hash</param>
        /// <param name="hashAlg">Typ hashovacího algoritmu</param>
        /// <param name="serverResult">Výsledek akce na serveru</param>
        /// <param name="failureInfo">Informace o chybě</param>
        [WebMethod]
        public byte[] CreateTimeStampForHash(string UserName, string Password, string WsUrl, string certificateHash,
            byte[] hashIn, GHashAlgEnum hashAlg, out int serverResult, out int failureInfo)
        {
            // Both codes start at -1 so that the refused path, which never reaches
            // CreateTimeStamp, still returns defined values. A successful call overwrites them.
            serverResult = -1;
            failureInfo = -1;

            SetIsdsWebConfigValue();

            // The log line and the log folder below both use the label GetTimeStampInfo.
            // CreateTimeStampForHash2 uses the same label.
            Logger.Info(string.Format(@"GetTimeStampInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash)));
            
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetTimeStampInfo");

            // Declared outside the try block so that the finally block can dispose whichever of
            // them was created. Both stay null unless a certificate hash is given.
            GCertificate certificate = null;
            GCertStore certStore = null;

            try
            {
                // Permission is checked against the TimeStamp module specifically, not the default
                // check used by the ISDS handlers.
                if (IsAllowed(AibModules.TimeStamp))
                {
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: CreateTimeStampForHash");

                    UserProcess.Initialize();

                    // Each service object gets its own GAibSecServiceLog wrapper around the same
                    // Logger instance.
                    GTStamp tStampService = new GTStamp(new GAibSecServiceLog(Logger));
                    GTimeStampInfo tStampInfo = new GTimeStampInfo(new GAibSecServiceLog(Logger));
                    // The caller's chosen hash algorithm is set before any connection settings are
                    // applied.
                    tStampInfo.HashAlg = hashAlg;

                    // The proxy comes from the OCSP proxy settings. When GetGHttpProxyForOcsp
                    // returns null, tStampInfo.HTTPProxy is not assigned.
                    GHTTPProxy httpProxy = ProxyParamsNET48.GetGHttpProxyForOcsp();
                    if (httpProxy != null)
                    {
                        tStampInfo.HTTPProxy = httpProxy;
                    }

                    // Connection setup picks one of three modes in this priority: certificate
                    // hash, then a non-blank user name, then URL only. A request with both a hash
                    // and a user name uses only the certificate, and a user name consisting only
                    // of spaces counts as absent.
                    if (!string.IsNullOrEmpty(certificateHash))
                    {
                        // Values shorter than 13 characters are translated by
                        // getCertificateHashForTimestamp before the store lookup. For example, a
                        // 12-character value is replaced by what that helper returns, while a
                        // 40-character hexadecimal thumbprint is used as given.
                        if (certificateHash.Length < 13)
                        {
                            certificateHash = getCertificateHashForTimestamp(certificateHash, Logger);
                        }

                        // The store is opened only in this branch, so the finally block has
                        // something to dispose only when a hash was sent.
                        certStore = new GCertStore(new GAibSecServiceLog(Logger));

                        GCertStoreStorageAccessType storageType = GCertStoreStorageAccessType.CurrentUser;
                        // The thumbprint lookup searches only the CurrentUser MY store.
                        certificate = certStore.GetCertByTPrintFrom(certificateHash, storageType, GCertStoreIdEnum.MY);

                        // When no certificate is found, only a log line is written and
                        // SetupConnectParams is not called on that path.
                        if (certificate != null)
                        {
                            Logger.Info("Certifikát s hash \"" + certificateHash + "\" nalezen v úložišti");
                            tStampInfo.SetupConnectParams(WsUrl, certificate, storageType, GCertStoreIdEnum.MY);
                        }
                        else
                        {
                            Logger.Info("Certifikát s hash \"" + certificateHash + "\" NEnalezen v úložišti");
                        }
                    }
                    else if (UserName != null && UserName.Trim().Length > 0)
                    {
                        // Leading and trailing spaces are removed from both the name and the
                        // password before they are handed to SetupConnectParams.
                        tStampInfo.SetupConnectParams(WsUrl, UserName.Trim(), Password.Trim());
                    }
                    else
                    {
                        // With neither a hash nor a user name, only the URL is passed to
                        // SetupConnectParams.
                        tStampInfo.SetupConnectParams(WsUrl);
                    }

                    byte[] result = null;
                    // The inner try block exists to log the GTStamp HTTP client diagnostics, which
                    // can only be read from tStampService, before the failure is wrapped.
                    try
                    {
                        Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                        Logger.Info("Volání GTStamp");
                        // serverResult and failureInfo are filled by CreateTimeStamp, replacing
                        // the -1 defaults.
                        result = tStampService.CreateTimeStamp(hashIn, out serverResult, out failureInfo, tStampInfo);
                        Logger.Info("Volání GTStamp ukončeno");
                    }
                    catch (Exception execResult)
                    {
                        // HTTPClient_ErrorCode, HTTPClient_Fatal and HTTPClient_Remote are logged
                        // one per line and converted with Convert.ToString, so a null value logs
                        // as empty quotes.
                        Logger.Info("HTTPClient_ErrorCode = \"" + Convert.ToString(tStampService.HTTPClient_ErrorCode) + "\"");
                        Logger.Info("HTTPClient_Fatal = \"" + Convert.ToString(tStampService.HTTPClient_Fatal) + "\"");
                        Logger.Info("HTTPClient_Remote = \"" + Convert.ToString(tStampService.HTTPClient_Remote) + "\"");


                        Logger.Info(Convert.ToString(execResult));
                        // This GException is itself caught by the outer catch below and wrapped
                        // again. The caller gets code 23850022 with this exception inside it, and
                        // the original error one level deeper.
                        throw new GException(23850031, 23850031, execResult);
                    }

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    // Returning from inside the try block still runs the finally block, so the
                    // certificate and store are disposed after the result has been obtained.
                    return result;
                }
            }
            catch (Exception exc)
            {
                Logger.Info(Convert.ToString(exc));

                // Wraps every failure, including the inner GException and any error from the
                // certificate lookup, under one code.
                throw new GException(23850022, exc);
            }
            finally
            {
                // Runs on every exit: success, exception and the refused path. On the refused path
                // both are still null and nothing is disposed.
                if (certificate != null)
                    certificate.Dispose();

                if (certStore != null)
                    certStore.Dispose();
            }

            // Reached only when the TimeStamp permission check failed.
            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: CreateTimeStampForHash");

            CreateHttpExc();

            // serverResult and failureInfo keep their -1 defaults on this path.
            return null;
        }


        /// <summary>
        /// Obsluha pro volání podkomponenty pro práci s časovými razítky.
        /// </summary>
        /// <param name="UserName">Uživatelské jméno</param>
        /// <param name="Password">Heslo</param>
        /// <param name="WsUrl">Url služby</param>
        /// <param name="certificateHash">Hash klientského certifikátu</param>
        /// <param name="hashIn">Vstupní hash</param>
        /// <param name="hashAlg">Typ hashovacího algoritmu</param>
        /// <param name="httpVersion">Verze HTP</param>
        /// <param name="serverResult">Výsledek akce na serveru</param>
        /// <param name="failureInfo">Informace o chybě</param>
        [WebMethod]
        public byte[] CreateTimeStampForHash2(string UserName, string Password, string WsUrl, string certificateHash,
            byte[] hashIn, GHashAlgEnum hashAlg, int httpVersion, out int serverResult, out int failureInfo)
        {
            // Same -1 defaults as in CreateTimeStampForHash, for the same reason.
            serverResult = -1;
            failureInfo = -1;

            SetIsdsWebConfigValue();

            // Identical to CreateTimeStampForHash apart from httpVersion, which is logged here and
            // copied onto tStampInfo.
            Logger.Info(string.Format(@"GetTimeStampInfo(UserName: [{0}]
                , WsUrl: [{1}]
                , certificateHash: [{2}]
                , HTTP version: [{3}]);",
                Convert.ToString(UserName),
                Convert.ToString(WsUrl),
                Convert.ToString(certificateHash),
                Convert.ToString(httpVersion)));

            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("GetTimeStampInfo");

            GCertificate certificate = null;
            GCertStore certStore = null;

            try
            {
                if (IsAllowed(AibModules.TimeStamp))
                {
                    // The allowed and refused log lines also name CreateTimeStampForHash, so
                    // entries from both methods differ only by the HTTP version logged above.
                    Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: CreateTimeStampForHash");

                    UserProcess.Initialize();

                    GTStamp tStampService = new GTStamp(new GAibSecServiceLog(Logger));
                    GTimeStampInfo tStampInfo = new GTimeStampInfo(new GAibSecServiceLog(Logger));
                    tStampInfo.HashAlg = hashAlg;
                    // httpVersion is copied as an int with no range check, and GTimeStampInfo
                    // decides what it does with the value.
                    tStampInfo.HttpVersion = httpVersion;

                    GHTTPProxy httpProxy = ProxyParamsNET48.GetGHttpProxyForOcsp();
                    if (httpProxy != null)
                    {
                        tStampInfo.HTTPProxy = httpProxy;
                    }

                    if (!string.IsNullOrEmpty(certificateHash))
                    {
                        if (certificateHash.Length < 13)
                        {
                            // Uses the same short-hash translation as in CreateTimeStampForHash,
                            // with 13 characters as the limit.
                            certificateHash = getCertificateHashForTimestamp(certificateHash, Logger);
                        }

                        certStore = new GCertStore(new GAibSecServiceLog(Logger));

                        GCertStoreStorageAccessType storageType = GCertStoreStorageAccessType.CurrentUser;
                        certificate = certStore.GetCertByTPrintFrom(certificateHash, storageType, GCertStoreIdEnum.MY);

                        if (certificate != null)
                        {
                            Logger.Info("Certifikát s hash \"" + certificateHash + "\" nalezen v úložišti");
                            tStampInfo.SetupConnectParams(WsUrl, certificate, storageType, GCertStoreIdEnum.MY);
                        }
                        else
                        {
                            Logger.Info("Certifikát s hash \"" + certificateHash + "\" NEnalezen v úložišti");
                        }
                    }
                    else if (UserName != null && UserName.Trim().Length > 0)
                    {
                        // Trims the name and password exactly as the first timestamp method does.
                        tStampInfo.SetupConnectParams(WsUrl, UserName.Trim(), Password.Trim());
                    }
                    else
                    {
                        tStampInfo.SetupConnectParams(WsUrl);
                    }

                    byte[] result = null;
                    try
                    {
                        Logger.Info(@"Zavolána výkonná část aplikační logiky.");
                        Logger.Info("Volání GTStamp");
                        result = tStampService.CreateTimeStamp(hashIn, out serverResult, out failureInfo, tStampInfo);
                        Logger.Info("Volání GTStamp ukončeno");
                    }
                    catch (Exception execResult)
                    {
                        Logger.Info("HTTPClient_ErrorCode = \"" + Convert.ToString(tStampService.HTTPClient_ErrorCode) + "\"");
                        Logger.Info("HTTPClient_Fatal = \"" + Convert.ToString(tStampService.HTTPClient_Fatal) + "\"");
                        Logger.Info("HTTPClient_Remote = \"" + Convert.ToString(tStampService.HTTPClient_Remote) + "\"");


                        Logger.Info(Convert.ToString(execResult));
                        // The inner code pair here differs from the one in CreateTimeStampForHash.
                        // The outer catch below wraps it again.
                        throw new GException(29500002, 23850031, execResult);
                    }

                    Logger.Info(@"Odpověď odeslána na klienta.");
                    return result;
                }
            }
            catch (Exception exc)
            {
                Logger.Info(Convert.ToString(exc));

                // The outer wrap uses 29500001 for both codes, and the inner exception keeps the
                // detail.
                throw new GException(29500001, 29500001, exc);
            }
            finally
            {
                // Disposal is the same as in the first timestamp method, and it runs on every
                // exit.
                if (certificate != null)
                    certificate.Dispose();

                if (certStore != null)
                    certStore.Dispose();
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: CreateTimeStampForHash");

            CreateHttpExc();

            return null;
        }

        /// <summary>
        /// Autorizovaná konverze: the request of the KZMU API (002 GKzmuApi, "call proxy service with user authorization")
        /// is sent for an allowed user to wsUrl as the client's direct branch sends it (POST), through the gateway's
        /// outgoing proxy; the reply comes back as it is.
        /// </summary>
        /// <param name="wsUrl">Url služby KZMU</param>
        /// <param name="request">Požadavek (XML)</param>
        /// <param name="ixslpc">Parametr pro jazyk</param>
        [WebMethod]
        public byte[] AutorizovanaKonverze(string wsUrl, byte[] request, string ixslpc)
        {
            // Only the URL and the language parameter are logged, not the request bytes. This
            // method makes no SetIsdsWebConfigValue call and prepares no log folder.
            Logger.Info(string.Format("AutorizovanaKonverze(wsUrl: [{0}], ixslpc: [{1}]);", wsUrl, ixslpc));

            // Permission is checked against the RAK module. The caller sends no credentials, so
            // the decision rests entirely on IsAllowed.
            if (IsAllowed(AibModules.RAK))
            {
                Logger.Info(@"Uživateli byl povolen přístup do AIB pro volání: AutorizovanaKonverze");
                // The using block disposes the WebClient on both return and exception. Nothing
                // here catches exceptions, so a failed upload, for example a WebException for an
                // HTTP error status, reaches the caller unwrapped rather than as a GException.
                using (System.Net.WebClient webClient = new System.Net.WebClient())
                {
                    // Mediate is called with false and may return null. The null-conditional
                    // operator then yields null, and a WebClient whose Proxy is set to null
                    // connects directly without a proxy.
                    webClient.Proxy = GComponentCatalog.Mediate<IGHttpProxyFactory>(false)?.CreateWebProxy();
                    // UploadData without a method argument sends the bytes as a POST body to wsUrl
                    // and returns the response body bytes unchanged.
                    return webClient.UploadData(wsUrl, request);
                }
            }

            Logger.Info(@"Uživateli byl zamítnut přístup do AIB pro volání: AutorizovanaKonverze");

            // The refused path ends the same way as in the other handlers. If CreateHttpExc
            // returns, the caller receives a null byte array.
            CreateHttpExc();

            return null;
        }
    }
}
