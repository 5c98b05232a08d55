namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list szrsobe, as its server Telvovio.ControlsLogic.Server.GSzrsobe implements it and GReaderSzrsobe calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSzrsobe")]
    public partial interface IGSzrsobe : IGAppLogic, IGObject
    {
        GSzrsobeDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsobe>[] filters);

    }
}
