namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list szrsagr, as its server Telvovio.ControlsLogic.Server.GSzrsagr implements it and GReaderSzrsagr calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSzrsagr")]
    public partial interface IGSzrsagr : IGAppLogic, IGObject
    {
        GSzrsagrDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsagr>[] filters);

    }
}
