namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list szrsobc, as its server Telvovio.ControlsLogic.Server.GSzrsobc implements it and GReaderSzrsobc calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GSzrsobc")]
    public partial interface IGSzrsobc : IGAppLogic, IGObject
    {
        GSzrsobcDataSet.SeznamDataTable GetData(params GFilter<FilterSzrsobc>[] filters);

    }
}
