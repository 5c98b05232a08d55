/*
 * Declares the contract for the GEkosuvl server type: a filtered table query plus a yes-or-no
 * check.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosuvl")]
    public interface IGEkosuvl : IGAppLogic, IGObject
    {
        GEkosuvlDataSet.SeznamDataTable GetData(params GFilter<FilterEkosuvl>[] filters);
        /// <summary>
        /// Takes a GInt16 rok with an ixpDen GString and answers with a plain bool.
        /// </summary>
        bool ExistujeVazbaNaIxpDen(GInt16 rok, GString ixpDen);
    }
}
