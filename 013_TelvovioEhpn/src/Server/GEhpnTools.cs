/*
 * Offers one tool that validates EHPN XML by running the envelope validation of a fresh
 * GCsszVrepDzdpnPoll.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ehpn.DzdpnWsdl.Ikre;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    public class GEhpnTools
    : GEhpnB2BBase
        , IGEhpnTools
    {
        public void ValidujEhpnXml(string _xml)
        {
            new GCsszVrepDzdpnPoll().ValidujXmlEnvelope(_xml, true);
        }

    }
}
