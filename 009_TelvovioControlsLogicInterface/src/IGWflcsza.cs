namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflcsza, as its server Telvovio.ControlsLogic.Server.GWflcsza implements it and GReaderWflcsza calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcsza")]
    public partial interface IGWflcsza : IGAppLogic, IGObject
    {
        GWflcszaDataSet.SeznamDataTable GetData(params GFilter<FilterWflcsza>[] filters);

    }
}
