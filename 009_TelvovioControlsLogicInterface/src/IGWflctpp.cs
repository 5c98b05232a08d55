namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflctpp, as its server Telvovio.ControlsLogic.Server.GWflctpp implements it and GReaderWflctpp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflctpp")]
    public partial interface IGWflctpp : IGAppLogic, IGObject
    {
        GWflctppDataSet.SeznamDataTable GetData(params GFilter<FilterWflctpp>[] filters);

    }
}
