namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflcktp, as its server Telvovio.ControlsLogic.Server.GWflcktp implements it and GReaderWflcktp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcktp")]
    public partial interface IGWflcktp : IGAppLogic, IGObject
    {
        GWflcktpDataSet.SeznamDataTable GetData(params GFilter<FilterWflcktp>[] filters);

        GWflcktpDto[] GetDataDto(params GFilter<FilterWflcktp>[] filters);
    }
}
