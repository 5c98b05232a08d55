namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslcekm, as its server Telvovio.ControlsLogic.Server.GSslcekm implements it and GReaderSslcekm calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslcekm")]
    public partial interface IGSslcekm : IGAppLogic, IGObject
    {
        IList<GSslcekmDto> GetData(params GFilter<FilterSslcekm>[] filters);

    }
}
