/*
 * Builds a server context for code running outside a normal request, from application, login and
 * ticket XML. Init runs once before use: it creates the user's pool if missing, stores the parsed
 * info and default settings, authorizes and opens a session, and then loads the database
 * configuration.
 */
using System.Xml;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer
{
    internal class GCustomServerContext : GServerContext
    {
        public void Init(XmlNode ai, XmlNode li, XmlNode ti)
        {
            GApplicationInfo appInfo = new GApplicationInfo();
            ((IGApplicationInfo)appInfo).ParseXml(ai);
            // The pool is created only when no group exists for this UserProcessId, so later
            // setups reuse it.
            if (!this.ServerContext.GroupExist(this.UserProcessId))
            {
                ((IGServerContext)this).CreatePool(appInfo);
            }

            GLoginInfo loginInfo = new GLoginInfo();
            ((IGLoginInfo)loginInfo).ParseXml(li);

            GTicket remotingTicket = new GTicket();
            ((IGTicket)remotingTicket).ParseXml(ti);
            // The parsed ticket is attached to the login info before that info is stored.
            loginInfo.Ticket = remotingTicket;

            this.SetObject(GApplicationInfo.SerializationName, appInfo);
            this.SetObject(GLoginInfo.SerializationName, loginInfo);

            this.SetObject(GUserSettings.SerializationName, new GUserSettings());
            this.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());

            GAuthorizationProvider provider = new GAuthorizationProvider();
            provider.Authorize(out IGSessionInfo[] sessions);
            // The first session from Authorize is stored before the session is opened.
            this.SetObject(GSessionInfo.SerializationName, sessions[0]);
            provider.OpenSession();

            // Database configuration is loaded last, once login and session objects are in place.
            this.GetConfiguration().LoadDatabaseConfiguration();
        }
    }
}
