namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    /// <summary>
    /// Reader contract of the list wflcvap as its server Telvovio.ControlsLogic.Server.GWflcvap implements it and GReaderWflcvap calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcvap")]
    public partial interface IGWflcvap : IGAppLogic, IGObject
    {
        GWflcvapDataSet.SeznamDataTable GetData(params GFilter<FilterWflcvap>[] filters);
    }
}
