/*
 * Thin client wrapper that obtains an IGHledaniDokladu implementation from the user process in its
 * constructor. Both search calls are forwarded to it unchanged and their results are returned as
 * they come.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
    public class GHledaniDokladu : GAppLogicClient
    {
        IGHledaniDokladu dok;
        public GHledaniDokladu(GUserProcess userProcess)
            : base(userProcess)
        {
            // Created once per instance, so every call on this wrapper goes to the same object
            // returned by CreateObject.
            dok = (IGHledaniDokladu)UserProcess.CreateObject(typeof(IGHledaniDokladu));
        }

        public GWflspidSimpleDataSet.SeznamDataTable HledejDokladyEko(GString Ixp, GString Ac, GString Ac_ag, GString Agenda, bool CiziId)
        {
            return dok.HledejDokladyEko(Ixp, Ac, Ac_ag, Agenda, CiziId);
        }
        
        public GInt16 VratAktivituexternihoSystemu()
        {
            return dok.VratAktivituexternihoSystemu();
        }

    }
}
