namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    /// <summary>
    /// Reader contract of the list wflcver as its server Telvovio.ControlsLogic.Server.GWflcver implements it and GReaderWflcver calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflcver")]
    public partial interface IGWflcver : IGAppLogic, IGObject
    {
        GWflcverDataSet.SeznamDataTable GetData(params GFilter<FilterWflcver>[] filters);
    }
}
