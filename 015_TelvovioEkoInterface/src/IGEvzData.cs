/*
 * One server-activated call with nine parameters that returns an untyped DataTable. Apart from the
 * two GInt16 years, every parameter is a GString, so types cannot catch a misplaced argument.
 */
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEvzData")]
    public interface IGEvzData : IGObject
    {
        DataTable GetEvzData(GString ucs, GString ico, GInt16 rok, GInt16 rokFinancovani,
            GString agendoveCislo, GString knihaEvz, GString realizator, GString dodavatel, GString ixp_evz);
    }
}
