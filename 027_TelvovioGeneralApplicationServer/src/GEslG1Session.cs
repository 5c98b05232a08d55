using Newtonsoft.Json.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// ESL service of the G1 session (GEslG1SessionDto.SLS_ID), on which the services that are
    /// application logics depend: 061 GEslHandler calls its Open with the caller's token, API key and
    /// client certificate before their first call in an ESL session, and its Logout when that
    /// session leaves the cache. The G1 session travels in the ESL session under SLS_ID.
    /// </summary>
    [GEslService(GEslG1SessionDto.SLS_ID)]
    public class GEslG1Session : GAppLogic
    {
        private GEslServerContext Context => (GEslServerContext)ServerContext;

        public void Open(JObject input)
        {
            var session = new GEslG1SessionDto();
            Context.Login(session, (string)input["apiKey"], (string)input["token"], (string)input["clientCertificate"]);
            Context.Session.sls[GEslG1SessionDto.SLS_ID] = session;
        }

        public void Logout(JObject input)
        {
            GEslG1SessionDto session = Context.Session.GetSls<GEslG1SessionDto>(GEslG1SessionDto.SLS_ID);
            if (session != null)
                Context.Logout(session);
        }
    }
}
