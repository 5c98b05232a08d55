/*
 * Runs a user process that logs in without interaction, using the profile, user and password from
 * the ESL config file. Init creates the process, initializes it and opens a session if it is not
 * already authorized. The remaining overrides supply the GUserProcess hooks. The process object
 * and its context are kept in AppDomain data slots keyed by the user process id from the logical
 * call context. Saving, loading and releasing therefore only work in a flow that carries that id.
 * OnAuthorize runs these steps in order: fill login info, authorize, pick a session, open it, then
 * load the database configuration.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.WebServices;

namespace Telvovio.General.ApplicationClient
{
    public class GEslUserProcess : GUserProcess
    {
        private const string m_csZaporneLpc = "Spg_zaporne_lpc";

        public GEslUserProcess()
            : base(GCommon.ApplicationType.CWorks)
        {
        }

        private static Assembly ThisAssembly
        {
            get { return typeof(GEslUserProcess).Assembly; }
        }

        public static void Init()
        {
            var eslUserProcess = new GEslUserProcess();
            eslUserProcess.Initialize();
            if (!eslUserProcess.IsAuthorized)
                eslUserProcess.OpenSession();
        }

        protected override string OnCreateUserProcessId()
        {
            // The id comes from logical call context data set by the caller. An empty id is
            // rejected.
            string UserProcessID = CallContext.LogicalGetData(GCallContext.SerializationName).ToString();
            if (String.IsNullOrEmpty(UserProcessID))
                throw new GArgumentNullException(GCallContext.SerializationName);
            return UserProcessID;
        }

        protected override void OnCreateContext()
        {
           SaveContext();
        }

        protected override void OnReleaseContext()
        {
            string UserProcessID = CallContext.LogicalGetData(GCallContext.SerializationName).ToString();

            // Clears both slots that OnSaveContext writes, using the same keys, so the AppDomain
            // no longer holds this process or its context.
            System.AppDomain.CurrentDomain.SetData(GUserProcess.SerializationName + "_" + UserProcessID, null);

            System.AppDomain.CurrentDomain.SetData(GUserProcess.ContextSerializationName + "_" + UserProcessID, null);


        }

        protected override GParams OnLoadContext()
        {
            string UserProcessID = CallContext.LogicalGetData(GCallContext.SerializationName).ToString();
            // The as cast returns null when nothing was saved under this id or when the slot holds
            // something that is not a GParams.
            return System.AppDomain.CurrentDomain.GetData(GUserProcess.ContextSerializationName + "_" + UserProcessID) as GParams;
        }

        protected override void OnSaveContext()
        {
            string UserProcessID = CallContext.LogicalGetData(GCallContext.SerializationName).ToString();
            // For example, id "42" writes to GUserProcess.SerializationName + "_42" and to
            // ContextSerializationName + "_42". Both values stay referenced until OnReleaseContext
            // clears them.
            System.AppDomain.CurrentDomain.SetData(GUserProcess.SerializationName + "_" + UserProcessID, this);
            System.AppDomain.CurrentDomain.SetData(GUserProcess.ContextSerializationName + "_" + UserProcessID, Context);
        }

        protected override string OnGetApplicationPath()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory;
        }




        protected override IGSessionInfo OnOpenSession(IGSessionInfo[] availableSessions)
        {
            // The first available session is always chosen. A null or empty array raises a
            // GException built from this assembly's resources.
            if (availableSessions == null || availableSessions.Length < 1)
                throw new GException(21000026, 21090013, ThisAssembly, new object[] { });
            return availableSessions[0];
        }

        protected override void OnAuthorize()
        {
            var AuthorizationResult = (GCommon.AuthorizationResult)(-1);
            IGSessionInfo[] sessions = null;
            try
            {
                // Called for its side effect of filling LoginInfo from config before
                // AuthorizationProvider.Authorize runs. The return value is not used.
                OnGetLoginInfo((GCommon.AuthorizationResult)(-1));
                AuthorizationResult = AuthorizationProvider.Authorize(out sessions);
                // Throws for any result other than Authorized, which skips all later steps. The
                // finally block still releases the provider.
                CheckAuthorizationResult(AuthorizationResult, sessions);
                SetSessionInfo(OnOpenSession(sessions));
                // This configuration flag is set before the provider opens the session.
                Configuration.SetParameter(m_csZaporneLpc, true);
                AuthorizationProvider.OpenSession();
                SetIsAuthorizedFlag(true);
                OnLoadDatabaseConfiguration();
            }
            finally
            {
                // Runs whether the steps above succeed or throw.
                ReleaseAuthorizationProvider();
            }
            // Reached only if no step threw, so the application runs only after the session is
            // open and the database configuration has loaded.
            if (IsAuthorized)
                OnRunApplication();
        }

        private void CheckAuthorizationResult(GCommon.AuthorizationResult authorizationResult, IGSessionInfo[] availableSessions)
        {
            if (authorizationResult != GCommon.AuthorizationResult.Authorized)
            {
                IGSessionInfo sessionInfo = null;
                // The first session, if there is one, is passed on so the thrown exception can
                // refer to it. The message text is resource 21090012 with ApplicationInfo.Faze
                // inserted.
                if (availableSessions != null && availableSessions.Length != 0)
                    sessionInfo = availableSessions[0];
                GApplicationCommon.ThrowPostAuthorizationException(authorizationResult, sessionInfo, GResources.GetResourceText(ThisAssembly, 21090012, new object[] { ApplicationInfo.Faze }));
            }
        }

        protected override Hashtable OnLoadConfiguration(IGApplicationInfo applicationInfo)
        {
            // Each value is added under its key even when it is null.
            return new Hashtable()
            {
                {"Auth-service-url", GESLConfig.Config.AuthServiceUrl },{"Default-profile", GESLConfig.Config.DefaultProfile },
            };
        }

        protected override IGApplicationInfo OnCreateApplicationInfo()
        {
            // Writes into GApplicationInfo.DefaultInstance instead of a new object, overwriting
            // its four version fields with the config values.
            IGApplicationInfo result = GApplicationInfo.DefaultInstance;
            result.Revize = GESLConfig.Config.Revize;
            result.Faze = GESLConfig.Config.Faze;
            result.Verze = GESLConfig.Config.Verze;
            result.SubVerze = GESLConfig.Config.Subverze;
            return result;
        }

        protected override IGLoginInfo OnGetLoginInfo(GCommon.AuthorizationResult authorizationResult)
        {
            // Login info is filled from config only while no profile is set. Once the first call
            // sets the profile, later calls return the existing LoginInfo unchanged.
            if (LoginInfo.Profile.IsNull)
            {
                IGTicket ticket = null;
                SetWebServiceLoginInfo(GESLConfig.Config, ticket);
            }
            return base.LoginInfo;
        }

        private void SetWebServiceLoginInfo(GESLConfig config, IGTicket ticket)
        {
            // These are placeholders only; GetProfile assigns every out value.
            GCommon.DatabaseType databaseType = (GCommon.DatabaseType)(-1);
            string name = string.Empty;
            string serverName = string.Empty;
            string databaseName = string.Empty;
            GCommon.AuthenticationMode authenticationMode = GCommon.AuthenticationMode.Automatic;
            GCommon.ProviderType providerType = GCommon.ProviderType.Akces;
            string providerName = "";
            bool useUnicode = false;
            bool isAzure = false;
            // Looks up the database type, names, provider and flags stored for the default
            // profile. Those values fill the database fields below, while user and password come
            // directly from config.
            AuthorizationProvider.GetProfile(config.DefaultProfile, out databaseType, out name, out serverName, out databaseName, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName);
            base.LoginInfo.Profile.DbValue = (object)config.DefaultProfile;
            base.LoginInfo.User.DbValue = (object)config.User;
            base.LoginInfo.Password.DbValue = (object)config.Password;
            base.LoginInfo.Rezim.DbValue = (object)4;
            base.LoginInfo.LoginWin.DbValue = (object)GetWindowsLogin();
            base.LoginInfo.CompName.DbValue = (object)GetComputerName();
            base.LoginInfo.IxsIns.DbValue = null;
            base.LoginInfo.IxsZmp.DbValue = null;
            // True only for the exact, case-sensitive string "dba".
            base.LoginInfo.LoginAsDBA = config.AuthenticationType == "dba";
            base.LoginInfo.DatabaseType = databaseType;
            base.LoginInfo.Database.DbValue = (object)name;
            base.LoginInfo.DataSource.DbValue = (object)serverName;
            base.LoginInfo.LoginDb.DbValue = null;
            base.LoginInfo.PasswordDb.DbValue = null;
            base.LoginInfo.Ticket = ticket;
            // Enum.TryParse is case-sensitive. For example, a value equal to an enum member name
            // is used as is, while null, empty or unknown text falls back to Database.
            base.LoginInfo.AuthenticationType = System.Enum.TryParse<GCommon.AuthenticationType>(config.AuthenticationType, out var ac) ? ac : GCommon.AuthenticationType.Database;
            base.LoginInfo.ProviderType = providerType;
            base.LoginInfo.UseUnicode = useUnicode;
            base.LoginInfo.IsAzure = isAzure;
            base.LoginInfo.ProviderName = (GString)providerName;
        }

        protected override IGAuthorizationProvider GetAuthorizationProvider()
        {
            return base.GetAuthorizationProvider();
        }

        static private readonly IGLogger LOG = GLogManager.CurrentClassLogger();
    }
}
