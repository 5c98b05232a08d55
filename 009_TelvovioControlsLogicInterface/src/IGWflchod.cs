namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list wflchod, as its server Telvovio.ControlsLogic.Server.GWflchod implements it and GReaderWflchod calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflchod")]
    public partial interface IGWflchod : IGAppLogic, IGObject
    {
        GWflchodDataSet.SeznamDataTable GetData(params GFilter<FilterWflchod>[] filters);

    }
}
