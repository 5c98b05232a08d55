namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list srvckta, as its server Telvovio.ControlsLogic.Server.GSrvckta implements it and GReaderSrvckta calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSrvckta")]
    public partial interface IGSrvckta : IGAppLogic, IGObject
    {
        GSrvcktaDataSet.SeznamDataTable GetData(params GFilter<FilterSrvckta>[] filters);

    }
}
