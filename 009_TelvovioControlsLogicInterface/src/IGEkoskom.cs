/*
 * Declares the contract for the GEkoskom server type: a filtered table query plus two overloads of
 * a lookup keyed by ixsFun.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoskom")]
    public interface IGEkoskom : IGAppLogic, IGObject
    {
        GEkoskomDataSet.SeznamDataTable GetData(params GFilter<FilterEkoskom>[] filters);
        /// <summary>
        /// Both overloads return a plain string, not a GString; this one takes only ixsFun.
        /// </summary>
        string GetCisRealKompetenta(GString ixsFun);
        /// <summary>
        /// Same lookup with ico added as the first argument; overload resolution picks it by the
        /// two-argument call.
        /// </summary>
        string GetCisRealKompetenta(GString ico, GString ixsFun);
    }
}
