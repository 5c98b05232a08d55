namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list szrsprf, as its server Telvovio.ControlsLogic.Server.GSzrsprf implements it and GReaderSzrsprf calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSzrsprf")]
    public partial interface IGSzrsprf : IGAppLogic, IGObject
    {
        IList<GSzrsprfDto> GetData(params GFilter<FilterGSzrsprf>[] filters);

        GServiceListResponse<GSzrsprfDto> List(GServiceListRequest<FilterGSzrsprf> rq);
    }
}
