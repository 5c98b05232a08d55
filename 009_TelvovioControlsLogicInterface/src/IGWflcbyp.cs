namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflcbyp, as its server Telvovio.ControlsLogic.Server.GWflcbyp implements it and GReaderWflcbyp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcbyp")]
    public partial interface IGWflcbyp : IGAppLogic, IGObject
    {
        GWflcbypDataSet.SeznamDataTable GetData(params GFilter<FilterWflcbyp>[] filters);

    }
}
