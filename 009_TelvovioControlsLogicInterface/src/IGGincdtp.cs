/*
 * Declares the contract for the GGincdtp server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincdtp")]
    public interface IGGincdtp : IGAppLogic, IGObject
    {
        GGincdtpDataSet.SeznamDataTable GetData(params GFilter<FilterGincdtp>[] filters);
    }
}
