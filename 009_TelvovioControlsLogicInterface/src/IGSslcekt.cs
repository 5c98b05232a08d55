namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list sslcekt, as its server Telvovio.ControlsLogic.Server.GSslcekt implements it and GReaderSslcekt calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSslcekt")]
    public partial interface IGSslcekt : IGAppLogic, IGObject
    {
        IList<GSslcektDto> GetData(params GFilter<FilterSslcekt>[] filters);

    }
}
