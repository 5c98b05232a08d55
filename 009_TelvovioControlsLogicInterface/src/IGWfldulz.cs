namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    /// <summary>
    /// Reader contract of the list wfldulz as its server Telvovio.ControlsLogic.Server.GWfldulz implements it and GReaderWfldulz calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWfldulz")]
    public partial interface IGWfldulz : IGAppLogic, IGObject
    {
        GWfldulzDataSet.SeznamDataTable GetData(params GFilter<FilterWfldulz>[] filters);
    }
}
