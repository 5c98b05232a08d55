namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslcekp, as its server Telvovio.ControlsLogic.Server.GSslcekp implements it and GReaderSslcekp calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslcekp")]
    public partial interface IGSslcekp : IGAppLogic, IGObject
    {
        IList<GSslcekpDto> GetData(params GFilter<FilterSslcekp>[] filters);

    }
}
