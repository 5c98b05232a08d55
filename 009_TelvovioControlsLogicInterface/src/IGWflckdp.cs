namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflckdp, as its server Telvovio.ControlsLogic.Server.GWflckdp implements it and GReaderWflckdp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflckdp")]
    public partial interface IGWflckdp : IGAppLogic, IGObject
    {
        List<GWflckdpDto> GetData(params GFilter<FilterWflckdp>[] filters);

    }
}
