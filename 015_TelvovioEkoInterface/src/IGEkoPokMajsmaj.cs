/*
 * Server-activated contract that returns a GEkoPokMajsmajDataSet filtered by a params array of
 * typed filters, plus a GDecimal value for one GString key.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoPokMajsmaj")]
    public interface IGEkoPokMajsmaj
    {
        GEkoPokMajsmajDataSet SeznamPolozekMajsmaj(bool vydej, params GFilter<FilterEkoPokMajsmaj>[] filters);
        GDecimal MaxDostupneMnozstvi(GString ixsmaj);
    }

}
