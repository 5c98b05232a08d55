namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list srvcpsk, as its server Telvovio.ControlsLogic.Server.GSrvcpsk implements it and GReaderSrvcpsk calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSrvcpsk")]
    public partial interface IGSrvcpsk : IGAppLogic, IGObject
    {
        GSrvcpskDataSet.SeznamDataTable GetData(params GFilter<FilterSrvcpsk>[] filters);

    }
}
