namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslceks, as its server Telvovio.ControlsLogic.Server.GSslceks implements it and GReaderSslceks calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslceks")]
    public partial interface IGSslceks : IGAppLogic, IGObject
    {
        IList<GSslceksDto> GetData(params GFilter<FilterSslceks>[] filters);

    }
}
