namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslceke, as its server Telvovio.ControlsLogic.Server.GSslceke implements it and GReaderSslceke calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslceke")]
    public partial interface IGSslceke : IGAppLogic, IGObject
    {
        IList<GSslcekeDto> GetData(params GFilter<FilterSslceke>[] filters);

    }
}
