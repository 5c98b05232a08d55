namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list srvcskp, as its server Telvovio.ControlsLogic.Server.GSrvcskp implements it and GReaderSrvcskp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSrvcskp")]
    public partial interface IGSrvcskp : IGAppLogic, IGObject
    {
        GSrvcskpDataSet.SeznamDataTable GetData(params GFilter<FilterSrvcskp>[] filters);

    }
}
