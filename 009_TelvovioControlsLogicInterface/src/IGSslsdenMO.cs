namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslsdenmo, as its server Telvovio.ControlsLogic.Server.GSslsdenMO implements it and GReaderSslsdenMO calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslsdenMO")]
    public partial interface IGSslsdenMO : IGAppLogic, IGObject
    {
        GSslsdenMODataSet.SeznamDataTable GetData(params GFilter<FilterSslsdenMO>[] filters);

    }
}
