namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflcplz, as its server Telvovio.ControlsLogic.Server.GWflcplz implements it and GReaderWflcplz calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcplz")]
    public partial interface IGWflcplz : IGAppLogic, IGObject
    {
        GWflcplzDataSet.SeznamDataTable GetData(params GFilter<FilterWflcplz>[] filters);

    }
}
