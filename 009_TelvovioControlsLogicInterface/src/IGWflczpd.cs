namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    /// <summary>
    /// Reader contract of the list wflczpd as its server Telvovio.ControlsLogic.Server.GWflczpd implements it and GReaderWflczpd calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflczpd")]
    public partial interface IGWflczpd : IGAppLogic, IGObject
    {
        GWflczpdDataSet.SeznamDataTable GetData(params GFilter<FilterWflczpd>[] filters);
    }
}
